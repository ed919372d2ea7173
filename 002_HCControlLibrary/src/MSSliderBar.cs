/*
 * Defines a Slider subclass with the same five image properties as HCSliderBar: normal, focused,
 * pressed and disabled state images plus a background. The class itself does nothing with them.
 * Its four state defaults load the same resource URIs as HCSliderBar's, but its background default
 * loads a different resource. The properties are registered against MSSliderBar, so they stay
 * separate from HCSliderBar's. Each class builds its own BitmapImage objects even where the URIs
 * match. The static constructor redirects the default style key so a style keyed by MSSliderBar
 * applies.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HCControlLibrary
{
    public class MSSliderBar : Slider
    {
        /// <summary>
        /// Registering against MSSliderBar gives this control its own property identifiers and
        /// metadata. Changing HCSliderBar's defaults or values never affects it, and the reverse
        /// holds too.
        /// </summary>
        public static readonly DependencyProperty ImageNormalProperty =
             DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(MSSliderBar),
             new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_n.png"))));
        public ImageSource ImageNormal
        {
            set { this.SetValue(ImageNormalProperty, value); }
            get { return this.GetValue(ImageNormalProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageFocusedProperty =
            DependencyProperty.Register("ImageFocused", typeof(ImageSource), typeof(MSSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_m.png"))));
        public ImageSource ImageFocused
        {
            set { this.SetValue(ImageFocusedProperty, value); }
            get { return this.GetValue(ImageFocusedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImagePressedProperty =
            DependencyProperty.Register("ImagePressed", typeof(ImageSource), typeof(MSSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_c.png"))));
        public ImageSource ImagePressed
        {
            set { this.SetValue(ImagePressedProperty, value); }
            get { return this.GetValue(ImagePressedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageDisabledProperty =
            DependencyProperty.Register("ImageDisabled", typeof(ImageSource), typeof(MSSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCSliderBar/component_btn_volume_adjust_d.png"))));
        public ImageSource ImageDisabled
        {
            set { this.SetValue(ImageDisabledProperty, value); }
            get { return this.GetValue(ImageDisabledProperty) as ImageSource; }
        }

        /// <summary>
        /// This is the only default that differs from HCSliderBar. Its resource comes from the
        /// MSSliderBar folder rather than the HCSliderBar one.
        /// </summary>
        public static readonly DependencyProperty ImageBackgroundProperty =
            DependencyProperty.Register("ImageBackground", typeof(ImageSource), typeof(MSSliderBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/MSSliderBar/setting_bg_mic_sliderbar.png"))));
        public ImageSource ImageBackground
        {
            set { this.SetValue(ImageBackgroundProperty, value); }
            get { return this.GetValue(ImageBackgroundProperty) as ImageSource; }
        }


        #region 样式
        static MSSliderBar()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(MSSliderBar), new FrameworkPropertyMetadata(typeof(MSSliderBar)));

        }
        #endregion
    }
}
