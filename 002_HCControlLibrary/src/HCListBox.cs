namespace HCControlLibrary
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// List box whose style, keyed on this type, applies a row height, two row backgrounds and a
    /// highlight text brush.
    /// </summary>
    public class HCListBox : ListBox {
        /// <summary>
        /// Overriding the key before any instance exists makes WPF look up this type's style rather
        /// than the ListBox one.
        /// </summary>
        static HCListBox() {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different than its base class.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(HCListBox), new FrameworkPropertyMetadata(typeof(HCListBox)));
        }       

        // Using a DependencyProperty as the backing store for ItemHeight.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ItemHeightProperty = DependencyProperty.Register("ItemHeight", typeof(double), typeof(HCListBox), new UIPropertyMetadata((double)24));

        /// <summary>
        /// Default row height is 24 device-independent units; the double cast in the registration
        /// is required for a double property.
        /// </summary>
        public double ItemHeight {
            get { return (double)GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ColorBackground1st.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorBackground1stProperty = DependencyProperty.Register("ColorBackground1st", typeof(Brush), typeof(HCListBox), new UIPropertyMetadata(new SolidColorBrush(Color.FromArgb(0, 0, 173, 238))));

        /// <summary>
        /// Alpha 0 makes this brush fully transparent, so these rows show whatever is behind them.
        /// Its RGB (0, 173, 238) is the same as ColorBackground2nd.
        /// </summary>
        public Brush ColorBackground1st {
            get { return (Brush)GetValue(ColorBackground1stProperty); }
            set { SetValue(ColorBackground1stProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ColorBackground2nd.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorBackground2ndProperty =
            DependencyProperty.Register("ColorBackground2nd", typeof(Brush), typeof(HCListBox),
                                        new UIPropertyMetadata(new SolidColorBrush(Color.FromArgb(25, 0, 173, 238))));

        /// <summary>
        /// Same RGB as ColorBackground1st but alpha 25 of 255, about 9.8% opacity, so the alternate
        /// rows get a faint tint.
        /// </summary>
        public Brush ColorBackground2nd {
            get { return (Brush)GetValue(ColorBackground2ndProperty); }
            set { SetValue(ColorBackground2ndProperty, value); }
        }

        // Using a DependencyProperty as the backing store for ColorTextHighlight.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ColorTextHighlightProperty = DependencyProperty.Register("ColorTextHighlight", typeof(Brush), typeof(HCListBox), new UIPropertyMetadata(Brushes.White));

        /// <summary>
        /// Defaults to White.
        /// </summary>
        public Brush ColorTextHighlight {
            get { return (Brush)GetValue(ColorTextHighlightProperty); }
            set { SetValue(ColorTextHighlightProperty, value); }
        }
    }
}
