/*
 * Defines a ProgressBar subclass that exposes two image properties, a background and a mask, for
 * its default style to use. The class does no drawing itself. Each default is a BitmapImage loaded
 * once at registration from an embedded pack resource and shared by every instance that does not
 * set its own value. The static constructor redirects the default style key to this type, so the
 * theme style keyed by HCProgressBar is applied instead of ProgressBar's own style.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HCControlLibrary
{
    public class HCProgressBar : ProgressBar
    {
        //动态属性
        public static readonly DependencyProperty ImageBackgroundProperty =
            DependencyProperty.Register("ImageBackground", typeof(ImageSource), typeof(HCProgressBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCProgressBar/component_bg_level.png"))));
        public ImageSource ImageBackground
        {
            set { this.SetValue(ImageBackgroundProperty, value); }
            get { return this.GetValue(ImageBackgroundProperty) as ImageSource; }
        }

        /// <summary>
        /// Like ImageBackground, setting this property on one instance leaves the shared default,
        /// and every other progress bar, unchanged.
        /// </summary>
        public static readonly DependencyProperty ImageMaskProperty =
            DependencyProperty.Register("ImageMask", typeof(ImageSource), typeof(HCProgressBar),
            new PropertyMetadata(new BitmapImage(new Uri("pack://application:,,,/HCControlLibrary;component/Res/HCProgressBar/component_pic_level_indicator.png"))));
        public ImageSource ImageMask
        {
            set { this.SetValue(ImageMaskProperty, value); }
            get { return this.GetValue(ImageMaskProperty) as ImageSource; }
        }


        static HCProgressBar()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HCProgressBar),
                new FrameworkPropertyMetadata(typeof(HCProgressBar)));
        }
       
    }

}
