/*
 * Holds the illustration image and the quality and ability texts a settings page binds to, plus
 * shared quality and microphone icons. Each setter skips both assignment and notification when the
 * new value equals the current one.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ViewModel
{
    internal class SettingViewModel : ViewModel
    {
        /// <summary>
        /// Static readonly, so every instance shares the same bitmap objects, loaded once from
        /// application resources; VideoSettingPage assigns these to imgIllustration.
        /// </summary>
        public readonly static ImageSource imgVideoBest = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_quality_3.png"));
        public readonly static ImageSource imgVideoNormal = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_quality_2.png"));
        public readonly static ImageSource imgVideoBad = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_quality_1.png"));
        public readonly static ImageSource imgMicBest = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_mic_3.png"));
        public readonly static ImageSource imgMicNormal = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_mic_2.png"));
        public readonly static ImageSource imgMicBad = new BitmapImage(new Uri("pack://application:,,,/Res/utility_icon_mic_1.png"));

        /// <summary>
        /// Starts null, so no illustration shows until a quality is selected.
        /// </summary>
        private ImageSource m_imgIllustration = null;
        public ImageSource imgIllustration
        {
            get
            {
                return m_imgIllustration;
            }
            set
            {
                // For ImageSource this compares references, so assigning the same shared static
                // image again raises no notification.
                if (value == m_imgIllustration) return;
                m_imgIllustration = value;
                OnPropertyChanged("imgIllustration");
            }
        }

        private string m_strQuality = string.Empty;
        public string strQuality
        {
            get
            {
                return m_strQuality;
            }
            set
            {
                // String comparison is by value, so assigning equal text raises no notification.
                if (value == m_strQuality) return;
                m_strQuality = value;
                OnPropertyChanged("strQuality");
            }
        }

        private string m_strAbility = string.Empty;
        public string strAbility
        {
            get
            {
                return m_strAbility;
            }
            set
            {
                if (value == m_strAbility) return;
                m_strAbility = value;
                OnPropertyChanged("strAbility");
            }
        }

        public SettingViewModel()
        {
        }
    }
}
