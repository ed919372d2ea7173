/*
 * Shows a modal message box. Its icon is picked from a message type. Its title, text and up to
 * three button captions are held in a MessageWindowViewModel used as DataContext. The button the
 * user pressed is reported back to the caller. A caller constructs the window with a message type,
 * sets the title, message and buttons, then calls ShowDialogEx, which blocks until the window
 * closes and returns the button recorded by the routed-command handler. Buttons invoke the view
 * model's ClickCommand, and the window's command binding maps the command parameter to an eButton
 * and closes. IconHelper strips the title-bar icon through Win32 calls once the window handle
 * exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using ViewModel;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace StandAloneTool
{
    /// <summary>
    /// MessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageWindow : Window
    {
        /// <summary>
        /// Bound by imgMessage, whose DataContext is the window itself, so assigning this property
        /// swaps the displayed icon.
        /// </summary>
        public ImageSource MessageImg
        {
            set { SetValue(MessageImgProperty, value); }
            get { return (ImageSource)GetValue(MessageImgProperty); }
        }
        /// <summary>
        /// The registered name "MessageImg" is what the XAML binding path uses, so it must stay
        /// equal to the CLR property name.
        /// </summary>
        public static readonly DependencyProperty MessageImgProperty =
        DependencyProperty.Register("MessageImg",
        typeof(ImageSource), typeof(MessageWindow));

        /// <summary>
        /// Button value returned by ShowDialogEx; it stays NONE when the window is closed by Esc,
        /// the close button or any path other than OnButtonCommand.
        /// </summary>
        private eButton m_btnClick = eButton.NONE;
        private MessageWindowViewModel m_vmMsgWnds = new MessageWindowViewModel();

        /// <summary>
        /// One bitmap per message type, created for each window instance from application resources
        /// through pack URIs.
        /// </summary>
        private ImageSource imgDone = new BitmapImage(new Uri("pack://application:,,,/Res/component_icon_done.png"));
        private ImageSource imgError = new BitmapImage(new Uri("pack://application:,,,/Res/component_icon_error.png"));
        private ImageSource imgQuestion = new BitmapImage(new Uri("pack://application:,,,/Res/component_icon_question.png"));
        private ImageSource imgInfo = new BitmapImage(new Uri("pack://application:,,,/Res/component_icon_info.png"));
        private ImageSource imgWarning = new BitmapImage(new Uri("pack://application:,,,/Res/component_icon_warning2.png"));
        

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MessageWindow(eMessageType emMessage)
        {
            InitializeComponent();
            // The window content binds to the view model, but the next statement gives the icon
            // image the window itself, so its binding resolves to MessageImg here.
            this.DataContext = m_vmMsgWnds;
            this.imgMessage.DataContext = this;
            // A message type outside these five cases leaves MessageImg unset, so no icon is
            // shown.
            switch (emMessage)
            {
                case eMessageType.DONE:
                    this.MessageImg = imgDone;
                    break;
                case eMessageType.ERROR:
                    this.MessageImg = imgError;
                    break;
                case eMessageType.INFO:
                    this.MessageImg = imgInfo;
                    break;
                case eMessageType.QUESTION:
                    this.MessageImg = imgQuestion;
                    break;
                case eMessageType.WARNING:
                    this.MessageImg = imgWarning;
                    break;
            }

            // The command is created here and stored on the view model so the buttons can bind to
            // it; the binding added to CommandBindings is what routes its execution to
            // OnButtonCommand.
            m_vmMsgWnds.ClickCommand = new RoutedCommand();
            CommandBinding comBinding = new CommandBinding(m_vmMsgWnds.ClickCommand, OnButtonCommand);
            this.CommandBindings.Add(comBinding);

        }

        /// <summary>
        /// Removes the window icon once the window handle exists.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            // WindowInteropHelper.Handle is only non-zero after the native window is created,
            // which is why this runs here rather than in the constructor.
            IconHelper.RemoveIcon(this);
        }



        #region メッセージウィンドウ

        public void SetTitle(string strTitle)
        {
            m_vmMsgWnds.strTitle = strTitle;
        }

        /// <summary>
        /// メッセージウィンドウのメッセージの設定
        /// </summary>
        public void SetMessageContent(String strMessage)
        {
            m_vmMsgWnds.strMessage = strMessage;
        }

        /// <summary>
        /// メッセージウィンドウのボタン設定
        /// </summary>
        /// <param name="emBtnNum">ボタンの数</param>
        /// <param name="strRightBtn">右端のボタンの名前</param>
        /// <param name="strCenterBtn">中央のボタンの名前</param>
        /// <param name="strLeftBtn">左端のボタンの名前</param>
        public void SetBtn(eButtonNum emBtnNum, string strRightBtn = "", string strCenterBtn = "", string strLeftBtn = "")
        {
            // Captions are written only for visible buttons; for example, TWO shows right and
            // center and ignores strLeftBtn. Any other value returns without touching visibility
            // or captions.
            switch (emBtnNum)
            {
                case eButtonNum.ONE:
                    btnRight.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strRightBtn = strRightBtn;
                    btnCenter.Visibility = Visibility.Collapsed;
                    btnLeft.Visibility = Visibility.Collapsed;
                    break;
                case eButtonNum.TWO:
                    btnRight.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strRightBtn = strRightBtn;
                    btnCenter.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strCenterBtn = strCenterBtn;
                    btnLeft.Visibility = Visibility.Collapsed;
                    break;
                case eButtonNum.THREE:
                    btnRight.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strRightBtn = strRightBtn;
                    btnCenter.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strCenterBtn = strCenterBtn;
                    btnLeft.Visibility = Visibility.Visible;
                    m_vmMsgWnds.strLeftBtn = strLeftBtn;
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Maps the command parameter string, which equals a caption property name on the view
        /// model, to the pressed button, records it and closes the window. A null or unrecognised
        /// parameter leaves the window open and m_btnClick unchanged.
        /// </summary>
        private void OnButtonCommand(object sender, ExecutedRoutedEventArgs e)
        {
            if (e == null)
                return;

            if (e.Parameter == null)
                return;

            switch (e.Parameter.ToString())
            {
                case "strRightBtn":
                    m_btnClick = eButton.RIGHT;
                    this.Close();
                    break;
                case "strCenterBtn":
                    m_btnClick = eButton.CENTER;
                    this.Close();
                    break;
                case "strLeftBtn":
                    m_btnClick = eButton.LEFT;
                    this.Close();
                    break;
                default:
                    return;
            }
        }


        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <returns>ダイアログの戻り値</returns>
        public eButton ShowDialogEx()
        {
            // ShowDialog blocks until Close runs, so m_btnClick already holds the handler's result
            // when it is read.
            this.ShowDialog();
            return m_btnClick;
        }
        #endregion

        /// <summary>
        /// window loaded event
        /// </summary>
        /// <param name="sender">base fill property details.</param>
        /// <param name="e">base event routed.</param>
        private void OnWindowLoadedEvent(object sender, RoutedEventArgs e)
        {
            ;
        }

        /// <summary>
        /// window unloaded event
        /// </summary>
        /// <param name="sender">options message fillup by base event... </param>
        /// <param name="e">base event routed  args.</param>
        private void OnWindowUnloadedEvent(object sender, RoutedEventArgs e)
        {
            // Removes the binding to OnButtonCommand that the constructor added.
            this.CommandBindings.Clear();
        }

        /// <summary>
        /// Method to drag and move
        /// </summary>
        /// <param name="sender">drag object </param>
        /// <param name="e">routed event</param>
        private void OnMouseLeftButtonDownEvent(object sender, MouseButtonEventArgs e)
        {
            // Runs from a left-button-down handler, which is the mouse state DragMove requires.
            if(sender!= null)
                this.DragMove();
        }

        private void Btn_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ウィンドウキーボード押下反応
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Esc closes without setting m_btnClick, so ShowDialogEx returns NONE.
                case Key.Escape: //ESC
                    this.Close();
                    break;
            }
        }
    }

    /// <summary>
    /// 移除窗口图标
    /// </summary>
    public class IconHelper
    {
        [DllImport("user32.dll")]
        static extern int GetWindowLong(IntPtr hwnd, int index);

        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hwnd, int index, int newStyle);

        [DllImport("user32.dll")]
        static extern bool SetWindowPos(IntPtr hwnd, IntPtr hwndInsertAfter, int x, int y, int width, int height, uint flags);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hwnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Win32 values for the extended-style index, the dialog-frame style, the set-icon message
        /// and the SetWindowPos flags.
        /// </summary>
        const int GWL_EXSTYLE = -20;
        const int WS_EX_DLGMODALFRAME = 0x0001;
        const uint WM_SETICON = 0x0080;
        const uint SWP_NOSIZE = 0x0001;
        const uint SWP_NOMOVE = 0x0002;
        const uint SWP_NOZORDER = 0x0004;
        const uint SWP_FRAMECHANGED = 0x0020;

        /// <summary>
        /// Needs a window whose handle already exists. Adding WS_EX_DLGMODALFRAME to the extended
        /// style gives a dialog frame that draws no icon.
        /// </summary>
        public static void RemoveIcon(Window window)
        {
            IntPtr hwnd = new WindowInteropHelper(window).Handle;
            int extendedStyle = GetWindowLong(hwnd, GWL_EXSTYLE);
            SetWindowLong(hwnd, GWL_EXSTYLE, extendedStyle | WS_EX_DLGMODALFRAME);
            // The new extended style takes effect only once the frame is redrawn.
            SetWindowPos(hwnd, IntPtr.Zero, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE | SWP_NOZORDER | SWP_FRAMECHANGED);
            // WM_SETICON with wParam zero targets the small icon, and lParam zero clears any small
            // icon already assigned.
            SendMessage(hwnd, WM_SETICON, IntPtr.Zero, IntPtr.Zero);
        }
    }
}
