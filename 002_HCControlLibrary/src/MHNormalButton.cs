/*
 * Declares a Button subclass that, like HCToggleButton, carries only appearance data. This data is
 * twelve image slots covering the left, center and right pieces for the normal, focused, pressed
 * and disabled looks, plus four brushes for the same looks. Values sit in dependency properties
 * registered by static field initializers. Three brush defaults are white, while the disabled one
 * comes from the GetSolidColorBrush helper. The static constructor re-keys the default style to
 * this type, the CLR properties only wrap GetValue and SetValue, and unlike HCToggleButton there
 * are no Stretch settings.
 */
namespace HCControlLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Click and command handling come unchanged from Button; no member below reads a property, so
    /// each value matters only where a style or template picks it up through the property system.
    /// </summary>
    public class MHNormalButton : Button
    {
        /// <summary>
        /// Each image default is one BitmapImage made during type initialization and shared by
        /// every instance that leaves the property unset. The pack URIs point at resources compiled
        /// into the HCControlLibrary assembly under Res/MHNormalButton, so a moved or renamed file
        /// there breaks the matching default.
        /// </summary>
        public static readonly DependencyProperty ImageNormalLeftProperty = DependencyProperty.Register("ImageNormalLeft", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_normal_left.png"))));
        public static readonly DependencyProperty ImageNormalCenterProperty = DependencyProperty.Register("ImageNormalCenter", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_normal_middle.png"))));
        public static readonly DependencyProperty ImageNormalRightProperty = DependencyProperty.Register("ImageNormalRight", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_normal_right.png"))));
        /// <summary>
        /// The focused, pressed and disabled groups follow the normal group's left, middle, right
        /// layout, each with its own resource file.
        /// </summary>
        public static readonly DependencyProperty ImageFocusedLeftProperty = DependencyProperty.Register("ImageFocusedLeft", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_mouseover_left.png"))));
        public static readonly DependencyProperty ImageFocusedCenterProperty = DependencyProperty.Register("ImageFocusedCenter", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_mouseover_middle.png"))));
        public static readonly DependencyProperty ImageFocusedRightProperty = DependencyProperty.Register("ImageFocusedRight", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_mouseover_right.png"))));
        public static readonly DependencyProperty ImagePressedLeftProperty = DependencyProperty.Register("ImagePressedLeft", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_click_left.png"))));
        public static readonly DependencyProperty ImagePressedCenterProperty = DependencyProperty.Register("ImagePressedCenter", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_click_middle.png"))));
        public static readonly DependencyProperty ImagePressedRightProperty = DependencyProperty.Register("ImagePressedRight", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_click_right.png"))));
        public static readonly DependencyProperty ImageDisabledLeftProperty = DependencyProperty.Register("ImageDisabledLeft", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_disable_left.png"))));
        public static readonly DependencyProperty ImageDisabledCenterProperty = DependencyProperty.Register("ImageDisabledCenter", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_disable_middle.png"))));
        public static readonly DependencyProperty ImageDisabledRightProperty = DependencyProperty.Register("ImageDisabledRight", typeof(ImageSource), typeof(MHNormalButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MHNormalButton/utility_btn_commbutton_disable_right.png"))));

        /// <summary>
        /// The normal, focused and pressed brushes all default to the frozen, shared Brushes.White.
        /// </summary>
        public static readonly DependencyProperty ColorNormalProperty = DependencyProperty.Register("ColorNormal", typeof(Brush), typeof(MHNormalButton), new UIPropertyMetadata(Brushes.White));

        public static readonly DependencyProperty ColorFocusedProperty = DependencyProperty.Register("ColorFocused", typeof(Brush), typeof(MHNormalButton), new UIPropertyMetadata(Brushes.White));

        public static readonly DependencyProperty ColorPressedProperty = DependencyProperty.Register("ColorPressed", typeof(Brush), typeof(MHNormalButton), new UIPropertyMetadata(Brushes.White));

        /// <summary>
        /// The disabled default is one brush created while the type initializes and shared by every
        /// instance that leaves it unset. GetSolidColorBrush(80, 80, 80) yields an opaque dark
        /// grey, since FromRgb sets alpha to 255. Calling a static method from a field initializer
        /// works here because the helper reads no static fields.
        /// </summary>
        public static readonly DependencyProperty ColorDisabledProperty = DependencyProperty.Register("ColorDisabled", typeof(Brush), typeof(MHNormalButton), new UIPropertyMetadata(GetSolidColorBrush(80, 80, 80)));

        /// <summary>
        /// Builds a new SolidColorBrush on each call, so callers never share one through this
        /// helper; the byte parameters limit each channel to 0–255, and alpha is always full.
        /// </summary>
        public static SolidColorBrush GetSolidColorBrush(byte r, byte g, byte b)
        {
            SolidColorBrush solidColorBrush = new SolidColorBrush();
            solidColorBrush.Color = Color.FromRgb(r, g, b);
            return solidColorBrush;
        }

        static MHNormalButton()
        {
            // Overrides the DefaultStyleKey inherited from Button so WPF looks for a theme style
            // keyed by typeof(MHNormalButton); if that style is missing from the theme resources,
            // the button gets no default template.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MHNormalButton), new FrameworkPropertyMetadata(typeof(MHNormalButton)));
        }

        #region Property
        /// <summary>
        /// 背景图
        /// </summary>
        public ImageSource ImageNormalLeft
        {
            // The as cast returns null instead of throwing; registration as ImageSource keeps
            // anything other than an image or null from being stored.
            get { return this.GetValue(ImageNormalLeftProperty) as ImageSource; }
            // A local value set here outranks style setters and the metadata default; ClearValue
            // falls back to them again.
            set { this.SetValue(ImageNormalLeftProperty, value); }
        }

        public ImageSource ImageNormalCenter
        {
            get { return this.GetValue(ImageNormalCenterProperty) as ImageSource; }
            set { this.SetValue(ImageNormalCenterProperty, value); }
        }

        public ImageSource ImageNormalRight
        {
            get { return this.GetValue(ImageNormalRightProperty) as ImageSource; }
            set { this.SetValue(ImageNormalRightProperty, value); }
        }

        public ImageSource ImageFocusedLeft
        {
            get { return this.GetValue(ImageFocusedLeftProperty) as ImageSource; }
            set { this.SetValue(ImageFocusedLeftProperty, value); }
        }

        public ImageSource ImageFocusedCenter
        {
            get { return this.GetValue(ImageFocusedCenterProperty) as ImageSource; }
            set { this.SetValue(ImageFocusedCenterProperty, value); }
        }

        public ImageSource ImageFocusedRight
        {
            get { return this.GetValue(ImageFocusedRightProperty) as ImageSource; }
            set { this.SetValue(ImageFocusedRightProperty, value); }
        }

        public ImageSource ImagePressedLeft
        {
            get { return this.GetValue(ImagePressedLeftProperty) as ImageSource; }
            set { this.SetValue(ImagePressedLeftProperty, value); }
        }

        public ImageSource ImagePressedCenter
        {
            get { return this.GetValue(ImagePressedCenterProperty) as ImageSource; }
            set { this.SetValue(ImagePressedCenterProperty, value); }
        }

        public ImageSource ImagePressedRight
        {
            get { return this.GetValue(ImagePressedRightProperty) as ImageSource; }
            set { this.SetValue(ImagePressedRightProperty, value); }
        }

        public ImageSource ImageDisabledLeft
        {
            get { return this.GetValue(ImageDisabledLeftProperty) as ImageSource; }
            set { this.SetValue(ImageDisabledLeftProperty, value); }
        }

        public ImageSource ImageDisabledCenter
        {
            get { return this.GetValue(ImageDisabledCenterProperty) as ImageSource; }
            set { this.SetValue(ImageDisabledCenterProperty, value); }
        }

        public ImageSource ImageDisabledRight
        {
            get { return this.GetValue(ImageDisabledRightProperty) as ImageSource; }
            set { this.SetValue(ImageDisabledRightProperty, value); }
        }

        public Brush ColorNormal
        {
            // Brush getters cast directly; the Brush registration means the cast meets only a
            // Brush or null, so it does not throw.
            get { return (Brush)GetValue(ColorNormalProperty); }
            set { this.SetValue(ColorNormalProperty, value); }
        }

        public Brush ColorFocused
        {
            get { return (Brush)GetValue(ColorFocusedProperty); }
            set { this.SetValue(ColorFocusedProperty, value); }

        }

        public Brush ColorPressed
        {
            get { return (Brush)GetValue(ColorPressedProperty); }
            set { this.SetValue(ColorPressedProperty, value); }

        }

        public Brush ColorDisabled
        {
            // ColorDisabled is the only brush here whose default is not white; setting it replaces
            // the shared grey brush for this instance only.
            get { return (Brush)GetValue(ColorDisabledProperty); }
            set { this.SetValue(ColorDisabledProperty, value); }

        }
        #endregion

    }
}
