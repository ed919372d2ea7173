using System.Windows;
using System.Windows.Controls;

namespace HCControlLibrary
{
    public class MHCustomTabItem : TabItem
    {
        static MHCustomTabItem()
        {
            // Uses the style keyed by MHCustomTabItem instead of the TabItem default style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MHCustomTabItem), new FrameworkPropertyMetadata(typeof(MHCustomTabItem)));
        }
    }
}
