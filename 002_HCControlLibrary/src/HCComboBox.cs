/*
 * Defines a ComboBox subclass whose visuals are driven by image and brush dependency properties.
 * It keeps no state of its own and reads none of these values itself. It only registers them with
 * defaults, so a style or binding can pick them up. The static constructor points the default
 * style key at this type, so WPF applies the theme style keyed by HCComboBox instead of the stock
 * ComboBox look. Images come as left, center and right slices for each of four states: normal,
 * focused, pressed and disabled. Brushes cover the same states, plus a popup background and
 * stretch modes for the two side images.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HCControlLibrary
{
    public class HCComboBox : ComboBox
    {
        #region BRARENEX Combo box
        /// <summary>
        /// Static field initializers, including every DependencyProperty.Register call below, run
        /// before this body. All registrations therefore exist before the style key is overridden.
        /// Without the override, WPF would keep using ComboBox's own default style and ignore any
        /// style keyed by this type.
        /// </summary>
        static HCComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HCComboBox), new FrameworkPropertyMetadata(typeof(HCComboBox)));            
        }



        /// <summary>
        /// Each default BitmapImage is built once, at registration, from a pack URI into this
        /// assembly's embedded resources. That single object is then the default for every
        /// HCComboBox that does not set its own value. Assigning a value on one instance replaces
        /// only that instance's slice.
        /// </summary>
        public static readonly DependencyProperty ImageNormalLeftProperty =
            DependencyProperty.Register("ImageNormalLeft", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_normal_left.png"))));
        /// <summary>
        /// The registration restricts values to ImageSource, so the as-cast in the getter only
        /// yields null when the stored value itself is null.
        /// </summary>
        public ImageSource ImageNormalLeft
        {
            set { this.SetValue(ImageNormalLeftProperty, value); }
            get { return this.GetValue(ImageNormalLeftProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageNormalCenterProperty =
            DependencyProperty.Register("ImageNormalCenter", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_normal_middle.png"))));
        public ImageSource ImageNormalCenter
        {
            set { this.SetValue(ImageNormalCenterProperty, value); }
            get { return this.GetValue(ImageNormalCenterProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageNormalRightProperty =
            DependencyProperty.Register("ImageNormalRight", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_normal_right.png"))));
        public ImageSource ImageNormalRight
        {
            set { this.SetValue(ImageNormalRightProperty, value); }
            get { return this.GetValue(ImageNormalRightProperty) as ImageSource; }
        }

        /// <summary>
        /// The focused group uses the same three-slice layout as the normal group. Each slice is a
        /// separate property, so one side can be overridden without touching the other two.
        /// </summary>
        public static readonly DependencyProperty ImageFocusedLeftProperty =
            DependencyProperty.Register("ImageFocusedLeft", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_mouseover_left.png"))));
        public ImageSource ImageFocusedLeft
        {
            set { this.SetValue(ImageFocusedLeftProperty, value); }
            get { return this.GetValue(ImageFocusedLeftProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageFocusedCenterProperty =
            DependencyProperty.Register("ImageFocusedCenter", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_mouseover_middle.png"))));
        public ImageSource ImageFocusedCenter
        {
            set { this.SetValue(ImageFocusedCenterProperty, value); }
            get { return this.GetValue(ImageFocusedCenterProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageFocusedRightProperty =
            DependencyProperty.Register("ImageFocusedRight", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_mouseover_right.png"))));
        public ImageSource ImageFocusedRight
        {
            set { this.SetValue(ImageFocusedRightProperty, value); }
            get { return this.GetValue(ImageFocusedRightProperty) as ImageSource; }
        }

        /// <summary>
        /// The pressed and disabled groups repeat the pattern. Every state needs all three slices
        /// set, or unset slices fall back to their registered default images.
        /// </summary>
        public static readonly DependencyProperty ImagePressedLeftProperty =
            DependencyProperty.Register("ImagePressedLeft", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_click_left.png"))));
        public ImageSource ImagePressedLeft
        {
            set { this.SetValue(ImagePressedLeftProperty, value); }
            get { return this.GetValue(ImagePressedLeftProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImagePressedCenterProperty =
            DependencyProperty.Register("ImagePressedCenter", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_click_middle.png"))));
        public ImageSource ImagePressedCenter
        {
            set { this.SetValue(ImagePressedCenterProperty, value); }
            get { return this.GetValue(ImagePressedCenterProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImagePressedRightProperty =
            DependencyProperty.Register("ImagePressedRight", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_click_right.png"))));
        public ImageSource ImagePressedRight
        {
            set { this.SetValue(ImagePressedRightProperty, value); }
            get { return this.GetValue(ImagePressedRightProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageDisabledLeftProperty =
            DependencyProperty.Register("ImageDisabledLeft", typeof(ImageSource), typeof(HCComboBox),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_disable_left.png"))));
        public ImageSource ImageDisabledLeft
        {
            set { this.SetValue(ImageDisabledLeftProperty, value); }
            get { return this.GetValue(ImageDisabledLeftProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageDisabledCenterProperty =
                    DependencyProperty.Register("ImageDisabledCenter", typeof(ImageSource), typeof(HCComboBox),
                    new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_disable_middle.png"))));
        public ImageSource ImageDisabledCenter
        {
            set { this.SetValue(ImageDisabledCenterProperty, value); }
            get { return this.GetValue(ImageDisabledCenterProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageDisabledRightProperty =
                    DependencyProperty.Register("ImageDisabledRight", typeof(ImageSource), typeof(HCComboBox),
                    new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCComboBox/utility_btn_combobox_disable_right.png"))));
        public ImageSource ImageDisabledRight
        {
            set { this.SetValue(ImageDisabledRightProperty, value); }
            get { return this.GetValue(ImageDisabledRightProperty) as ImageSource; }
        }

        /// <summary>
        /// Color.FromRgb always sets alpha to 255, so the brush is fully opaque. For example, (118,
        /// 118, 118) gives #FF767676. Each call returns a new, unfrozen brush. Because it is only
        /// called from the registrations below, each color default is built exactly once.
        /// </summary>
        public static SolidColorBrush GetSolidColorBrush(byte r, byte g, byte b)
        {
            SolidColorBrush brush = new SolidColorBrush();
            brush.Color = Color.FromRgb(r, g, b);
            return brush;
        }
        #endregion


        /// <summary>
        /// The state defaults run from light to dark: focused and pressed are 220 gray, normal is
        /// 118 gray and disabled is 80 gray. ColorFocused and ColorPressed share a value but hold
        /// separate brush objects from separate calls. The type is Brush, so callers may assign
        /// gradients or image brushes, not just solid colors.
        /// </summary>
        public static readonly DependencyProperty ColorNormalProperty =
            DependencyProperty.Register("ColorNormal", typeof(Brush), typeof(HCComboBox),
            new UIPropertyMetadata(GetSolidColorBrush(118, 118, 118)));
        public Brush ColorNormal
        {
            set { this.SetValue(ColorNormalProperty, value); }
            get { return this.GetValue(ColorNormalProperty) as Brush; }
        }
        public static readonly DependencyProperty ColorFocusedProperty =
            DependencyProperty.Register("ColorFocused", typeof(Brush), typeof(HCComboBox),
            new UIPropertyMetadata(GetSolidColorBrush(220, 220, 220)));
        public Brush ColorFocused
        {
            set { this.SetValue(ColorFocusedProperty, value); }
            get { return this.GetValue(ColorFocusedProperty) as Brush; }
        }
        public static readonly DependencyProperty ColorPressedProperty =
            DependencyProperty.Register("ColorPressed", typeof(Brush), typeof(HCComboBox),
            new UIPropertyMetadata(GetSolidColorBrush(220, 220, 220)));
        public Brush ColorPressed
        {
            set { this.SetValue(ColorPressedProperty, value); }
            get { return this.GetValue(ColorPressedProperty) as Brush; }
        }
        public static readonly DependencyProperty ColorDisabledProperty =
            DependencyProperty.Register("ColorDisabled", typeof(Brush), typeof(HCComboBox),
            new UIPropertyMetadata(GetSolidColorBrush(80, 80, 80)));
        public Brush ColorDisabled
        {
            set { this.SetValue(ColorDisabledProperty, value); }
            get { return this.GetValue(ColorDisabledProperty) as Brush; }
        }

        /// <summary>
        /// Brushes.Black is a shared, frozen system brush, so this default cannot be modified
        /// through the property, only replaced.
        /// </summary>
        public static readonly DependencyProperty PopupBackgroundColorProperty =
            DependencyProperty.Register("PopupBackgroundColor", typeof(Brush), typeof(HCComboBox),
            new UIPropertyMetadata(Brushes.Black));
        public Brush PopupBackgroundColor
        {
            set { this.SetValue(PopupBackgroundColorProperty, value); }
            get { return this.GetValue(PopupBackgroundColorProperty) as Brush; }
        }

        /// <summary>
        /// Stretch.Fill scales the image to both dimensions independently, ignoring its aspect
        /// ratio. The getter can cast directly without a null check because Stretch is a value type
        /// and the registered default guarantees a value is present.
        /// </summary>
        public static readonly DependencyProperty LeftToggleStretchProperty =
            DependencyProperty.Register("LeftToggleStretch", typeof(Stretch), typeof(HCComboBox),
            new UIPropertyMetadata(Stretch.Fill));
        public Stretch LeftToggleStretch
        {
            set { this.SetValue(LeftToggleStretchProperty, value); }
            get { return (Stretch)this.GetValue(LeftToggleStretchProperty); }
        }
        public static readonly DependencyProperty RightToggleStretchProperty =
            DependencyProperty.Register("RightToggleStretch", typeof(Stretch), typeof(HCComboBox),
            new UIPropertyMetadata(Stretch.Fill));
        public Stretch RightToggleStretch
        {
            set { this.SetValue(RightToggleStretchProperty, value); }
            get { return (Stretch)this.GetValue(RightToggleStretchProperty); }
        }
    }
}
