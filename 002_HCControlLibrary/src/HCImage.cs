/*
 * Defines an Image subclass that swaps its Source between state images as the mouse enters,
 * leaves, presses and releases over it. It also limits hit testing to the image's non-transparent
 * pixels. OnInitialized copies the markup-set Source into ImageNormal, so the mouse handlers have
 * a resting image to return to. Each handler changes Source only while the control is enabled and
 * only when the target image is set. HitTestCore maps the pointer into bitmap pixel space and
 * reads one pixel's fourth byte. When that byte is zero, it reports no hit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HCControlLibrary
{
    public class HCImage : System.Windows.Controls.Image
    {
        #region Button image
        /// <summary>
        /// This flag is static, so it is shared by every HCImage instance. While it is true, any
        /// HitTestCore call returns a hit immediately without sampling pixels.
        /// </summary>
        static bool bProcess = false;
        static HCImage()
        {      
                DefaultStyleKeyProperty.OverrideMetadata(typeof(HCImage),
                new FrameworkPropertyMetadata(typeof(HCImage)));
         
            
        }

        /// <summary>
        /// OnInitialized runs after the properties set in markup have been applied. A Source given
        /// in XAML is therefore captured as ImageNormal, unless ImageNormal was set explicitly.
        /// Without this step, OnMouseLeave would have nothing to restore.
        /// </summary>
        protected override void OnInitialized(EventArgs e)
        {
            if (ImageNormal == null)
            {
                ImageNormal = Source;
            }
            base.OnInitialized(e);
        }

        public static readonly DependencyProperty ImageNormalProperty =
            DependencyProperty.Register("ImageNormal", typeof(ImageSource), typeof(HCImage),
            new PropertyMetadata(null)); 
        public ImageSource ImageNormal
        {
            set { this.SetValue(ImageNormalProperty, value); }
            get { return this.GetValue(ImageNormalProperty) as ImageSource; }
        }
        public static readonly DependencyProperty ImageFocusedProperty =
            DependencyProperty.Register("ImageFocused", typeof(ImageSource), typeof(HCImage),
            new PropertyMetadata(null));
        public ImageSource ImageFocused
        {
            set { this.SetValue(ImageFocusedProperty, value); }
            get { return this.GetValue(ImageFocusedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImagePressedProperty =
            DependencyProperty.Register("ImagePressed", typeof(ImageSource), typeof(HCImage),
            new PropertyMetadata(null));
        public ImageSource ImagePressed
        {
            set { this.SetValue(ImagePressedProperty, value); }
            get { return this.GetValue(ImagePressedProperty) as ImageSource; }
        }

        public static readonly DependencyProperty ImageDisabledProperty =
           DependencyProperty.Register("ImageDisabled", typeof(ImageSource), typeof(HCImage),
           new PropertyMetadata(null));
        public ImageSource ImageDisabled
        {
            set { this.SetValue(ImageDisabledProperty, value); }
            get { return this.GetValue(ImageDisabledProperty) as ImageSource; }
        }

        protected override void OnMouseEnter(MouseEventArgs e)
        {
            if (ImageFocused != null && IsEnabled)
            {
                Source = ImageFocused;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(MouseEventArgs e)
        {
            if (ImageNormal != null && IsEnabled)
            {
                Source = ImageNormal;
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (ImagePressed != null && IsEnabled)
            {
                Source = ImagePressed;
            }
            base.OnMouseLeftButtonDown(e);
        }

        /// <summary>
        /// The image only returns to the focused state if the pointer is still directly over this
        /// element on release. Otherwise it falls back to the normal image. If ImageFocused is
        /// null, the normal image is used even when the pointer is over the element.
        /// </summary>
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            if (ImageFocused != null && IsEnabled && IsMouseDirectlyOver)
            {
                Source = ImageFocused;
            }
            else if (ImageNormal != null && IsEnabled)
            {
                Source = ImageNormal;
            }
            base.OnMouseLeftButtonUp(e);
        }



        /// <summary>
        /// If another hit test is already in progress, this one reports a hit without sampling
        /// pixels. The flag is then set for the duration of the pixel read.
        /// </summary>
        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            if (bProcess)
            {
                return new PointHitTestResult(this, hitTestParameters.HitPoint);
            }
            bProcess = true;
            byte[] pixels = new byte[4];
            try
            {
                BitmapSource bitmap = (BitmapSource)Source;
                // 按用户坐标 和 图片大小 算出相对图片位置
                int posX = (int)(hitTestParameters.HitPoint.X / this.ActualWidth * bitmap.PixelWidth);
                int posY = (int)(hitTestParameters.HitPoint.Y / this.ActualHeight * bitmap.PixelHeight);
                if (posX >= bitmap.PixelWidth) posX = bitmap.PixelWidth - 1;
                if (posY >= bitmap.PixelHeight) posY = bitmap.PixelHeight - 1;

                // Copy获取相对一个像素的信息
                bitmap.CopyPixels(new Int32Rect(posX, posY, 1, 1), pixels, 4, 0);
            }
            finally
            {
                bProcess = false;
            }

            // 第四个值为 Alpha 通道值，即透明度 判断像素点击区域是否透明
            // Returning null reports no hit, so clicks on transparent pixels fall through to
            // whatever lies beneath.
            if (pixels[3] > 0) // 不透明
                return new PointHitTestResult(this, hitTestParameters.HitPoint);

            // 透明， 设为不可见
            return null;
        }
        #endregion
    }
}
