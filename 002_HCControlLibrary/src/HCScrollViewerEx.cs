/*
 * Only redirects the default style key, so a style keyed by HCScrollViewerEx replaces
 * ScrollViewer's stock style.
 */
using System.Windows;
using System.Windows.Controls;

namespace HCControlLibrary
{
    public class HCScrollViewerEx : ScrollViewer
    {
        static HCScrollViewerEx()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HCScrollViewerEx), new FrameworkPropertyMetadata(typeof(HCScrollViewerEx)));
        }
    }
}
