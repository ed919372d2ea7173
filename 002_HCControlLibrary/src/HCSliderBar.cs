/*
 * Defines a Slider subclass that carries four state images plus a background image as dependency
 * properties. Nothing in the class reads them or changes them on input; state switching, if any,
 * belongs to the style. The static constructor redirects the default style key to this type, so
 * WPF applies the theme style keyed by HCSliderBar rather than Slider's own. Each image default is
 * a BitmapImage built once when the static fields are initialized and shared by all instances that
 * do not set a local value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HCControlLibrary
{
    public class HCSliderBar : Slider
    {
        /// <summary>
        /// The owner type here is HCSliderBar, so these properties are distinct from the same-named
        /// ones on other controls. Values set on this control affect only it.
        /// </summary>
        public static readonly DependencyProperty ImageNormalProperty =
             DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(HCSliderBar),
             new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_n.png"))));
        public ImageSource ImageNormal
        {
            set { this.SetValue(ImageNormalProperty, value); }
            get { return this.GetValue(ImageNormalProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageFocusedProperty =
            DependencyProperty.Register("ImageFocused", typeof(ImageSource), typeof(HCSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_m.png"))));
        public ImageSource ImageFocused
        {
            set { this.SetValue(ImageFocusedProperty, value); }
            get { return this.GetValue(ImageFocusedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImagePressedProperty =
            DependencyProperty.Register("ImagePressed", typeof(ImageSource), typeof(HCSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_c.png"))));
        public ImageSource ImagePressed
        {
            set { this.SetValue(ImagePressedProperty, value); }
            get { return this.GetValue(ImagePressedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageDisabledProperty =
            DependencyProperty.Register("ImageDisabled", typeof(ImageSource), typeof(HCSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_d.png"))));
        public ImageSource ImageDisabled
        {
            set { this.SetValue(ImageDisabledProperty, value); }
            get { return this.GetValue(ImageDisabledProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageBackgroundProperty =
            DependencyProperty.Register("ImageBackground", typeof(ImageSource), typeof(HCSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_bg_volume_adjust.png"))));
        public ImageSource ImageBackground
        {
            set { this.SetValue(ImageBackgroundProperty, value); }
            get { return this.GetValue(ImageBackgroundProperty) as ImageSource; }
        }


        #region 样式
        /// <summary>
        /// This body runs after the five image registrations above, because static field
        /// initializers execute first.
        /// </summary>
        static HCSliderBar()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(HCSliderBar), new FrameworkPropertyMetadata(typeof(HCSliderBar)));

        }
        #endregion
    }
}
