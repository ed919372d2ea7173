namespace HCControlLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Radio button whose look comes entirely from a style keyed on this type. That style's
    /// template picks one of eight images (checked or unchecked, in four states) and one of four
    /// brushes. Without such a style the control gets no template and draws nothing.
    /// </summary>
    public class HCRadioButton : RadioButton {
        /// <summary>
        /// The static constructor runs before the first instance exists, so the key is set before
        /// any style lookup. Without this line the plain RadioButton style is used, and it ignores
        /// every property declared here.
        /// </summary>
        static HCRadioButton() {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HCRadioButton), new FrameworkPropertyMetadata(typeof(HCRadioButton)));
        }       
        // Using a DependencyProperty as the backing store for ImageCheckNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckNormalProperty = DependencyProperty.Register("ImageCheckNormal", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_check_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckFocusedProperty = DependencyProperty.Register("ImageCheckFocused", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_check_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckPressedProperty = DependencyProperty.Register("ImageCheckPressed", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_check_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageCheckDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageCheckDisabledProperty = DependencyProperty.Register("ImageCheckDisabled", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_check_Disabled.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckNormalProperty = DependencyProperty.Register("ImageUnCheckNormal", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_uncheck_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckFocusedProperty = DependencyProperty.Register("ImageUnCheckFocused", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_uncheck_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckPressedProperty = DependencyProperty.Register("ImageUnCheckPressed", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_uncheck_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageUnCheckDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUnCheckDisabledProperty = DependencyProperty.Register("ImageUnCheckDisabled", typeof(ImageSource), typeof(HCRadioButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCRadioButton/RadioBtn_uncheck_Disabled.png"))));
        // Using a DependencyProperty as the backing store for ColorNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorNormalProperty = DependencyProperty.Register("ColorNormal", typeof(Brush), typeof(HCRadioButton), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorFocusedProperty = DependencyProperty.Register("ColorFocused", typeof(Brush), typeof(HCRadioButton), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorPressedProperty = DependencyProperty.Register("ColorPressed", typeof(Brush), typeof(HCRadioButton), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ColorDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorDisabledProperty = DependencyProperty.Register("ColorDisabled", typeof(Brush), typeof(HCRadioButton), new UIPropertyMetadata(Brushes.White));
        // Using a DependencyProperty as the backing store for ImageWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageWidthProperty = DependencyProperty.Register("ImageWidth", typeof(double), typeof(HCRadioButton), new UIPropertyMetadata((double)26));

        /// <summary>
        /// Default is 26 device-independent units (1/96 inch each). The (double) cast in the
        /// registration is needed because a boxed int does not match typeof(double). Registration
        /// would then throw during type initialization and make the whole type unusable.
        /// </summary>
        public double ImageWidth
        {
            get { return (double)GetValue(ImageWidthProperty); }
            // XAML, styles and bindings call SetValue directly and never pass through this setter,
            // so any logic added here would be skipped for them.
            set { SetValue(ImageWidthProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ImageHeight.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageHeightProperty = DependencyProperty.Register("ImageHeight", typeof(double), typeof(HCRadioButton), new UIPropertyMetadata((double)26));

        /// <summary>
        /// Same 26 default and same double cast as ImageWidth; width and height are set
        /// independently of each other.
        /// </summary>
        public double ImageHeight
        {
            get { return (double)GetValue(ImageHeightProperty); }
            set { SetValue(ImageHeightProperty, value); }
        }
        /// <summary>
        /// Each default image is a pack URI into this assembly's Res/HCRadioButton folder. The
        /// BitmapImage is built once, when the type initializes, and is the default for every
        /// instance. Moving or renaming a png changes only the default, not images set per
        /// instance.
        /// </summary>
        public ImageSource ImageCheckNormal
        {
            // The registration accepts only ImageSource (or null), so "as" returns exactly what
            // was stored and null only when null was set.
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
        /// The unchecked images mirror the checked ones one for one. A state left unset keeps its
        /// own default png and never borrows the checked image.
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
        /// All four state brushes default to White, so state changes show no colour difference
        /// until at least one brush is set.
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
