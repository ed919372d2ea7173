namespace HCControlLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Check box restyled the same way as HCRadioButton. The style keyed on this type chooses among
    /// eight images (checked or unchecked, times Normal, Focused, Pressed and Disabled) and four
    /// brushes.
    /// </summary>
    public class HCCheckBox : CheckBox
    {
        /// <summary>
        /// Running in the static constructor puts the override in place before any instance looks
        /// up its style. Without it the stock CheckBox style applies and none of the properties
        /// below have any effect.
        /// </summary>
        static HCCheckBox()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HCCheckBox), new FrameworkPropertyMetadata(typeof(HCCheckBox)));
        }
        // Using a DependencyProperty as the backing store for ImageCheckNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckNormalProperty = DependencyProperty.Register("ImageCheckNormal", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_check_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckFocusedProperty = DependencyProperty.Register("ImageCheckFocused", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_check_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckPressedProperty = DependencyProperty.Register("ImageCheckPressed", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_check_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckDisabledProperty = DependencyProperty.Register("ImageCheckDisabled", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_check_Disabled.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckNormalProperty = DependencyProperty.Register("ImageUnCheckNormal", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_uncheck_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckFocusedProperty = DependencyProperty.Register("ImageUnCheckFocused", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_uncheck_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckPressedProperty = DependencyProperty.Register("ImageUnCheckPressed", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_uncheck_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckDisabledProperty = DependencyProperty.Register("ImageUnCheckDisabled", typeof(ImageSource), typeof(HCCheckBox), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCCheckBox/checkbox_uncheck_Disabled.png"))));
        // Using a DependencyProperty as the backing store for ColorNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorNormalProperty = DependencyProperty.Register("ColorNormal", typeof(Brush), typeof(HCCheckBox), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorFocusedProperty = DependencyProperty.Register("ColorFocused", typeof(Brush), typeof(HCCheckBox), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorPressedProperty = DependencyProperty.Register("ColorPressed", typeof(Brush), typeof(HCCheckBox), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorDisabledProperty = DependencyProperty.Register("ColorDisabled", typeof(Brush), typeof(HCCheckBox), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ImageWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(HCCheckBox), new UIPropertyMetadata((double)26));

        /// <summary>
        /// Default 26 device-independent units. The (double) cast in the registration is required;
        /// an int default would not match typeof(double) and registration would fail when the type
        /// initializes.
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            // Bindings and XAML set the value through SetValue, not this wrapper, so keep the
            // wrapper limited to this one call.
            set { SetValue(ImageWidthProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ImageHeight.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(HCCheckBox), new UIPropertyMetadata((double)26));

        /// <summary>
        /// Same 26 default as ImageWidth; the two values are independent, so matching them is up to
        /// the caller.
        /// </summary>
        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        /// <summary>
        /// Defaults load from Res/HCCheckBox in this assembly through pack URIs. One BitmapImage
        /// per state is created at type initialization and shared as the default by all instances.
        /// </summary>
        public ImageSource ImageCheckNormal
        {
            // Only ImageSource or null can be stored, so this returns null only when null was
            // explicitly set.
            get { return GetValue(ImageCheckNormalProperty) as ImageSource; }
            set { SetValue(ImageCheckNormalProperty, value); }
        }
        public ImageSource ImageCheckFocused
        {
            get { return GetValue(ImageCheckFocusedProperty) as ImageSource; }
            set { SetValue(ImageCheckFocusedProperty, value); }
        }
        public ImageSource ImageCheckPressed
        {
            get { return GetValue(ImageCheckPressedProperty) as ImageSource; }
            set { SetValue(ImageCheckPressedProperty, value); }
        }
        public ImageSource ImageCheckDisabled
        {
            get { return GetValue(ImageCheckDisabledProperty) as ImageSource; }
            set { SetValue(ImageCheckDisabledProperty, value); }
        }
        /// <summary>
        /// Unchecked images are set independently of the checked ones; overriding a checked image
        /// leaves its unchecked counterpart on its default png.
        /// </summary>
        public ImageSource ImageUnCheckNormal
        {
            get { return GetValue(ImageUnCheckNormalProperty) as ImageSource; }
            set { SetValue(ImageUnCheckNormalProperty, value); }
        }
        public ImageSource ImageUnCheckFocused
        {
            get { return GetValue(ImageUnCheckFocusedProperty) as ImageSource; }
            set { SetValue(ImageUnCheckFocusedProperty, value); }
        }
        public ImageSource ImageUnCheckPressed
        {
            get { return GetValue(ImageUnCheckPressedProperty) as ImageSource; }
            set { SetValue(ImageUnCheckPressedProperty, value); }
        }
        public ImageSource ImageUnCheckDisabled
        {
            get { return GetValue(ImageUnCheckDisabledProperty) as ImageSource; }
            set { SetValue(ImageUnCheckDisabledProperty, value); }
        }
        /// <summary>
        /// Every state brush defaults to White, so states are not told apart by colour until these
        /// are set.
        /// </summary>
        public Brush ColorNormal
        {
            get { return (Brush)GetValue(ColorNormalProperty); }
            set { SetValue(ColorNormalProperty, value); }
        }
        public Brush ColorFocused
        {
            get { return (Brush)GetValue(ColorFocusedProperty); }
            set { SetValue(ColorFocusedProperty, value); }
        }
        public Brush ColorPressed
        {
            get { return (Brush)GetValue(ColorPressedProperty); }
            set { SetValue(ColorPressedProperty, value); }
        }
        public Brush ColorDisabled
        {
            get { return (Brush)GetValue(ColorDisabledProperty); }
            set { SetValue(ColorDisabledProperty, value); }
        }

    }
}
