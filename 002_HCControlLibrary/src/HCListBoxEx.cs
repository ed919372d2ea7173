/*
 * Only redirects the default style key, so a style keyed by HCListBoxEx replaces ListBox's style.
 */
using System.Windows;
using System.Windows.Controls;

namespace HCControlLibrary
{
    public class HCListBoxEx : ListBox
    {
        static HCListBoxEx()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HCListBoxEx), new FrameworkPropertyMetadata(typeof(HCListBoxEx)));
        }
    }
}
