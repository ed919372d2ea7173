/*
 * Declares a ToggleButton subclass that adds no behaviour of its own, only styling values. These
 * are twelve image slots (left, center and right pieces for the normal, focused, pressed and
 * disabled looks), four brushes for the same four looks, and two Stretch settings for the side
 * pieces. Each value lives in a dependency property registered once by a static field initializer,
 * with a default that is a packed image resource, white, or Fill. The static constructor points
 * the default style key at this type, and the CLR properties only wrap GetValue and SetValue, so
 * styles, bindings and code all reach the same stored values.
 */
namespace HCControlLibrary
{
    using System;
    using System.Security.Permissions;
    using System.Windows;
    using System.Windows.Automation.Peers;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Checking and toggling come unchanged from ToggleButton; no member here reads any of the
    /// properties below, so they take effect only where a style or template reads them through the
    /// property system.
    /// </summary>
    public class HCToggleButton : ToggleButton
    {
        /// <summary>
        /// Each image default is a single BitmapImage created when the type is initialized and held
        /// in the property metadata, so every instance that leaves the property unset shows the
        /// same image object. Pack URIs of the form application:,,,/Assembly;component/path resolve
        /// against resources compiled into the named assembly, so moving or renaming a file under
        /// Res breaks the matching default.
        /// </summary>
        public static readonly DependencyProperty ImageNormalLeftProperty = DependencyProperty.Register("ImageNormalLeft", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_l_n.png"))));
        public static readonly DependencyProperty ImageNormalCenterProperty = DependencyProperty.Register("ImageNormalCenter", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_m_n.png"))));
        public static readonly DependencyProperty ImageNormalRightProperty = DependencyProperty.Register("ImageNormalRight", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_r_n.png"))));
        /// <summary>
        /// The focused, pressed and disabled groups repeat the normal group's left, center, right
        /// layout, differing only in the resource file chosen for each piece.
        /// </summary>
        public static readonly DependencyProperty ImageFocusedLeftProperty = DependencyProperty.Register("ImageFocusedLeft", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_l_m.png"))));
        public static readonly DependencyProperty ImageFocusedCenterProperty = DependencyProperty.Register("ImageFocusedCenter", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_m_m.png"))));
        public static readonly DependencyProperty ImageFocusedRightProperty = DependencyProperty.Register("ImageFocusedRight", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_r_m.png"))));
        public static readonly DependencyProperty ImagePressedLeftProperty = DependencyProperty.Register("ImagePressedLeft", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_l_c.png"))));
        public static readonly DependencyProperty ImagePressedCenterProperty = DependencyProperty.Register("ImagePressedCenter", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_m_c.png"))));
        public static readonly DependencyProperty ImagePressedRightProperty = DependencyProperty.Register("ImagePressedRight", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_r_c.png"))));
        public static readonly DependencyProperty ImageDisabledLeftProperty = DependencyProperty.Register("ImageDisabledLeft", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_l_d.png"))));
        public static readonly DependencyProperty ImageDisabledCenterProperty = DependencyProperty.Register("ImageDisabledCenter", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_m_d.png"))));
        public static readonly DependencyProperty ImageDisabledRightProperty = DependencyProperty.Register("ImageDisabledRight", typeof(ImageSource), typeof(HCToggleButton), new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCImageButton/component_btn_r_d.png"))));

        /// <summary>
        /// All four brush defaults are Brushes.White, a frozen shared brush, so the four looks
        /// start with the same colour until a style or caller sets them apart.
        /// </summary>
        public static readonly DependencyProperty ColorNormalProperty = DependencyProperty.Register("ColorNormal", typeof(Brush), typeof(HCToggleButton), new UIPropertyMetadata(Brushes.White));

        public static readonly DependencyProperty ColorFocusedProperty = DependencyProperty.Register("ColorFocused", typeof(Brush), typeof(HCToggleButton), new UIPropertyMetadata(Brushes.White));

        public static readonly DependencyProperty ColorPressedProperty = DependencyProperty.Register("ColorPressed", typeof(Brush), typeof(HCToggleButton), new UIPropertyMetadata(Brushes.White));

        public static readonly DependencyProperty ColorDisabledProperty = DependencyProperty.Register("ColorDisabled", typeof(Brush), typeof(HCToggleButton), new UIPropertyMetadata(Brushes.White));

        /// <summary>
        /// LeftStretch and RightStretch default to Stretch.Fill, which scales an image to its
        /// target size without keeping the aspect ratio; no stretch setting is registered for the
        /// center piece.
        /// </summary>
        public static readonly DependencyProperty LeftStretchProperty = DependencyProperty.Register("LeftStretch", typeof(Stretch), typeof(HCToggleButton), new UIPropertyMetadata(Stretch.Fill));

        public static readonly DependencyProperty RightStretchProperty = DependencyProperty.Register("RightStretch", typeof(Stretch), typeof(HCToggleButton), new UIPropertyMetadata(Stretch.Fill));

        static HCToggleButton()
        {
            // Without this override the control inherits ToggleButton's DefaultStyleKey and uses
            // the stock toggle button style; with it, WPF looks up a theme style keyed by
            // typeof(HCToggleButton), and if none is found the control gets no default template.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HCToggleButton), new FrameworkPropertyMetadata(typeof(HCToggleButton)));
        }

        #region Property
        /// <summary>
        /// 背景图
        /// </summary>
        public ImageSource ImageNormalLeft
        {
            // The as cast yields null rather than throwing; because the property is registered as
            // ImageSource, the only non-image value that can be stored is null.
            get { return this.GetValue(ImageNormalLeftProperty) as ImageSource; }
            // A local value set here outranks style setters and the metadata default under
            // dependency property precedence; ClearValue falls back to them again.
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
            // Brush getters cast directly instead of using as; the Brush registration means the
            // cast only ever meets a Brush or null, so it does not throw.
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
            get { return (Brush)GetValue(ColorDisabledProperty); }
            set { this.SetValue(ColorDisabledProperty, value); }

        }

        public Stretch LeftStretch
        {
            // Nothing in this class reads this value.
            get { return (Stretch)GetValue(LeftStretchProperty); }
            set { this.SetValue(LeftStretchProperty, value); }

        }

        /// <summary>
        /// Mirrors LeftStretch for the right piece, with the same Fill default and no link between
        /// the two settings.
        /// </summary>
        public Stretch RightStretch
        {
            get { return (Stretch)GetValue(RightStretchProperty); }
            set { this.SetValue(RightStretchProperty, value); }

        }
        #endregion

    }
}
