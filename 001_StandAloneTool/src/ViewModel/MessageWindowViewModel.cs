/*
 * Holds the text MessageWindow displays (title, message and three button captions) plus the routed
 * command its buttons invoke, raising a change notification on each assignment so bindings
 * refresh.
 */
using System.Windows.Input;

namespace ViewModel
{
    public class MessageWindowViewModel : ViewModel
    {
        // コマンド
        public RoutedCommand ClickCommand { get; set; }


        // タイトル
        private string m_strTitle = "";
        /// <summary>
        /// Unlike SettingViewModel, these setters notify even when the value is unchanged; the name
        /// passed must equal the property name or bound controls will not update.
        /// </summary>
        public string strTitle
        {
            get { return m_strTitle; }
            set
            {
                m_strTitle = value;
                OnPropertyChanged("strTitle");
            }
        }

        // メッセージ
        private string m_strMessage = "";
        public string strMessage
        {
            get { return m_strMessage; }
            set
            {
                m_strMessage = value;
                OnPropertyChanged("strMessage");
            }
        }

        // 左ボタン
        private string m_strLeftBtn = "";
        public string strLeftBtn
        {
            get { return m_strLeftBtn; }
            set
            {
                m_strLeftBtn = value;
                OnPropertyChanged("strLeftBtn");
            }
        }

        // 中央のボタン
        private string m_strCenterBtn = "";
        public string strCenterBtn
        {
            get { return m_strCenterBtn; }
            set
            {
                m_strCenterBtn = value;
                OnPropertyChanged("strCenterBtn");
            }
        }

        // 右ボタン
        private string m_strRightBtn = "";
        /// <summary>
        /// The names strRightBtn, strCenterBtn and strLeftBtn are also the command parameter
        /// strings that MessageWindow switches on.
        /// </summary>
        public string strRightBtn
        {
            get { return m_strRightBtn; }
            set
            {
                m_strRightBtn = value;
                OnPropertyChanged("strRightBtn");
            }
        }
    }
}
