using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;

namespace StandAloneTool
{
    /// <summary>
    /// Helpers of the windows and pages: the tool's registry values, the language strings and the
    /// message dialog.
    /// </summary>
    public static class HelpFunction
    {
        private const string REGISTRY_KEY = @"Software\StandAloneTool";

        #region Registry

        /// <summary>
        /// Reads a value under HKEY_CURRENT_USER\Software\StandAloneTool; a missing value reads as
        /// default(T).
        /// </summary>
        public static T RegistryRead<T>(string strName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY))
            {
                object value = (key == null) ? null : key.GetValue(strName);
                return (value == null) ? default(T) : (T)value;
            }
        }

        public static void RegistryWrite(string strName, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY))
            {
                key.SetValue(strName, value);
            }
        }

        #endregion Registry

        #region String

        private static string GetString(string strKey)
        {
            return Application.Current.TryFindResource(strKey) as string;
        }

        public static string GetFirmwareVersionString(string strVersion)
        {
            return string.Format(GetString("LAB_FIRMWARE_VERSION"), strVersion);
        }

        public static string GetVideoQualityString(uint nBitRate)
        {
            return string.Format(GetString("LAB_VIDEO_QUALITY"), nBitRate / 1000000);
        }

        /// <summary>
        /// The megabytes one minute of video takes at the bit rate.
        /// </summary>
        public static string GetVideoAbilityString(uint nBitRate)
        {
            return string.Format(GetString("LAB_VIDEO_ABILITY"), nBitRate * 60 / 8 / 1000000);
        }

        #endregion String

        #region Control

        /// <summary>
        /// Shows the message of the format, owned by the main window, and returns the button
        /// pressed in pButton. Returns false, showing nothing, for a format it does not know.
        /// </summary>
        public static bool ShowFormatMessage(MessageFormat messageFormat, ref eButton pButton)
        {
            CAVerDebug.Log("+");

            MessageWindow msgWindow = null;
            switch (messageFormat)
            {
                case MessageFormat.NODEVICE:
                    msgWindow = new MessageWindow(eMessageType.ERROR);
                    msgWindow.SetMessageContent(GetString("LAB_MSG_NODEVICE"));
                    msgWindow.SetBtn(eButtonNum.TWO, GetString("LAB_BTN_CLOSE"), GetString("LAB_BTN_RETRY"));
                    break;
                case MessageFormat.MULTIDEVICE:
                    msgWindow = new MessageWindow(eMessageType.WARNING);
                    msgWindow.SetMessageContent(GetString("LAB_MSG_MULTIDEVICE"));
                    msgWindow.SetBtn(eButtonNum.TWO, GetString("LAB_BTN_CLOSE"), GetString("LAB_BTN_RETRY"));
                    break;
                case MessageFormat.CONFIRM:
                    msgWindow = new MessageWindow(eMessageType.DONE);
                    msgWindow.SetMessageContent(GetString("LAB_MSG_CONFIRM"));
                    msgWindow.SetBtn(eButtonNum.ONE, GetString("LAB_BTN_OK"));
                    break;
                default:
                    CAVerDebug.Log("Unknown MessageFormat: {0}", messageFormat);
                    return false;
            }

            msgWindow.Owner = Application.Current.MainWindow;
            msgWindow.SetTitle(GetString("LAB_MSG_TITLE"));
            pButton = msgWindow.ShowDialogEx();

            CAVerDebug.Log("-, button: {0}", pButton);
            return true;
        }

        /// <summary>
        /// The width that shows the widest item's text in the combo box's font, plus its padding
        /// and the drop-down arrow, which the theme draws as wide as a vertical scroll bar.
        /// </summary>
        public static double AdjustControlWidth(ComboBox cb)
        {
            var typeface = new Typeface(cb.FontFamily, cb.FontStyle, cb.FontWeight, cb.FontStretch);
            double dPixelsPerDip = VisualTreeHelper.GetDpi(cb).PixelsPerDip;
            double dMaxWidth = 0;

            foreach (var item in cb.Items)
            {
                var text = new FormattedText(System.Convert.ToString(item), CultureInfo.CurrentCulture, cb.FlowDirection,
                    typeface, cb.FontSize, cb.Foreground, dPixelsPerDip);
                if (text.WidthIncludingTrailingWhitespace > dMaxWidth)
                {
                    dMaxWidth = text.WidthIncludingTrailingWhitespace;
                }
            }

            return dMaxWidth + cb.Padding.Left + cb.Padding.Right + SystemParameters.VerticalScrollBarWidth;
        }

        #endregion Control
    }
}
