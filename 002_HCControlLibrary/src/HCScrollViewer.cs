namespace HCControlLibrary
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Scroll viewer drawn by a style keyed on this type. It exposes Up and Left arrow images in
    /// four states, track and thumb brushes, and a bar width.
    /// </summary>
    public class HCScrollViewer : ScrollViewer
    {
        /// <summary>
        /// The static constructor guarantees the key is overridden before any instance resolves its
        /// style. Without it the default ScrollViewer style is used and these properties are
        /// ignored.
        /// </summary>
        static HCScrollViewer()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HCScrollViewer), new FrameworkPropertyMetadata(typeof(HCScrollViewer)));
        }

        // Using a DependencyProperty as the backing store for ImageUpNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUpNormalProperty = DependencyProperty.Register("ImageUpNormal", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Up_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageUpFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUpFocusedProperty = DependencyProperty.Register("ImageUpFocused", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Up_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageUpPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUpPressedProperty = DependencyProperty.Register("ImageUpPressed", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Up_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageUpDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageUpDisabledProperty = DependencyProperty.Register("ImageUpDisabled", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Up_Disabled.png"))));

        // Using a DependencyProperty as the backing store for ImageLeftNormal.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageLeftNormalProperty = DependencyProperty.Register("ImageLeftNormal", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Left_Normal.png"))));
        // Using a DependencyProperty as the backing store for ImageLeftFocused.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageLeftFocusedProperty = DependencyProperty.Register("ImageLeftFocused", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Left_Focused.png"))));
        // Using a DependencyProperty as the backing store for ImageLeftPressed.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageLeftPressedProperty = DependencyProperty.Register("ImageLeftPressed", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Left_Pressed.png"))));
        // Using a DependencyProperty as the backing store for ImageLeftDisabled.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ImageLeftDisabledProperty = DependencyProperty.Register("ImageLeftDisabled", typeof(ImageSource), typeof(HCScrollViewer), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCScrollViewer/HCScrollViewer_Left_Disabled.png"))));

        /// <summary>
        /// Up-arrow images for four states. Defaults come from Res/HCScrollViewer via pack URIs and
        /// are created once at type initialization, shared by every instance.
        /// </summary>
        public ImageSource ImageUpNormal
        {
            get { return GetValue(ImageUpNormalProperty) as ImageSource; }
            set { SetValue(ImageUpNormalProperty, value); }
        }
        public ImageSource ImageUpFocused
        {
            get { return GetValue(ImageUpFocusedProperty) as ImageSource; }
            set { SetValue(ImageUpFocusedProperty, value); }
        }
        public ImageSource ImageUpPressed
        {
            get { return GetValue(ImageUpPressedProperty) as ImageSource; }
            set { SetValue(ImageUpPressedProperty, value); }
        }
        public ImageSource ImageUpDisabled
        {
            get { return GetValue(ImageUpDisabledProperty) as ImageSource; }
            set { SetValue(ImageUpDisabledProperty, value); }
        }
        /// <summary>
        /// Left-arrow images, set independently of the Up images. Replacing one set leaves the
        /// other on its defaults.
        /// </summary>
        public ImageSource ImageLeftNormal
        {
            get { return GetValue(ImageLeftNormalProperty) as ImageSource; }
            set { SetValue(ImageLeftNormalProperty, value); }
        }
        public ImageSource ImageLeftFocused
        {
            get { return GetValue(ImageLeftFocusedProperty) as ImageSource; }
            set { SetValue(ImageLeftFocusedProperty, value); }
        }
        public ImageSource ImageLeftPressed
        {
            get { return GetValue(ImageLeftPressedProperty) as ImageSource; }
            set { SetValue(ImageLeftPressedProperty, value); }
        }
        public ImageSource ImageLeftDisabled
        {
            get { return GetValue(ImageLeftDisabledProperty) as ImageSource; }
            set { SetValue(ImageLeftDisabledProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ScrollBackgroundColor.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ScrollBackgroundColorProperty = DependencyProperty.Register("ScrollBackgroundColor", typeof(Brush), typeof(HCScrollViewer), new UIPropertyMetadata(Brushes.Gray));

        /// <summary>
        /// Track brush, default Gray (#808080).
        /// </summary>
        public Brush ScrollBackgroundColor
        {
            get { return (Brush)GetValue(ScrollBackgroundColorProperty); }
            set { SetValue(ScrollBackgroundColorProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ThumbBackgroundColor.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ThumbBackgroundColorProperty = DependencyProperty.Register("ThumbBackgroundColor", typeof(Brush), typeof(HCScrollViewer), new UIPropertyMetadata(Brushes.DarkGray));

        /// <summary>
        /// Thumb brush, default DarkGray (#A9A9A9). In WPF DarkGray is lighter than Gray, so by
        /// default the thumb is lighter than the track.
        /// </summary>
        public Brush ThumbBackgroundColor
        {
            get { return (Brush)GetValue(ThumbBackgroundColorProperty); }
            set { SetValue(ThumbBackgroundColorProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ScrollWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ScrollWidthProperty = DependencyProperty.Register("VScrollWidth", typeof(double), typeof(HCScrollViewer), new UIPropertyMetadata((double)19));

        /// <summary>
        /// Registered under the name "VScrollWidth" while the field is ScrollWidthProperty. XAML,
        /// style setters and binding paths use the registered name, and code uses the field;
        /// renaming must keep both in step. Default is 19 device-independent units, with the
        /// (double) cast required for a double property.
        /// </summary>
        public double VScrollWidth
        {
            get { return (double)GetValue(ScrollWidthProperty); }
            set { SetValue(ScrollWidthProperty, value); }
        }
    }
}
