/*
 * Keeps the main window's bindable state and converts between device values and qualities. Each
 * property setter stores the value and calls OnPropertyChanged only when the new value differs, so
 * assigning the same value twice notifies once. The transform methods build a BaseValue key from a
 * prefix (MicVolume or VideoBitRate) plus _BAD, _NORMAL or _BEST. BaseValue.Initialize must
 * therefore have run first; otherwise the dictionary indexer throws KeyNotFoundException. The
 * eDefault* qualities are not set here: callers copy the transformed eMicQuality and eVideoQuality
 * into them after reading the device.
 */
using StandAloneTool;

namespace ViewModel
{
    /// <summary>
    /// View model of the main window: the device shown, the Apply button, and the mic and video
    /// quality, both as selected (eMicQuality, eVideoQuality) and as read from or last written to
    /// the device (eDefault*). Qualities map to device values through BaseValue.
    /// </summary>
    public class MainViewModel : ViewModel
    {
        #region Property

        private object m_TabItemSelected = null;
        public object TabItemSelected
        {
            get { return m_TabItemSelected; }
            set
            {
                // Both operands are object, so this compares references: a distinct but equal
                // object still counts as a change and notifies.
                if (value == m_TabItemSelected) return;
                m_TabItemSelected = value;
                OnPropertyChanged("TabItemSelected");
            }
        }

        private string m_strCurrentDevice = string.Empty;
        public string strCurrentDevice
        {
            get { return m_strCurrentDevice; }
            set
            {
                // String == compares text, so assigning an equal string raises no notification.
                if (value == m_strCurrentDevice) return;
                m_strCurrentDevice = value;
                OnPropertyChanged("strCurrentDevice");
            }
        }

        private string m_strFirmwareVersion = string.Empty;
        public string strFirmwareVersion
        {
            get { return m_strFirmwareVersion; }
            set
            {
                if (value == m_strFirmwareVersion) return;
                m_strFirmwareVersion = value;
                OnPropertyChanged("strFirmwareVersion");
            }
        }

        private bool m_bEnableBtnApply = false;
        public bool bEnableBtnApply
        {
            get { return m_bEnableBtnApply; }
            set
            {
                if (value == m_bEnableBtnApply) return;
                m_bEnableBtnApply = value;
                OnPropertyChanged("bEnableBtnApply");
            }
        }

        private bool m_bIsMsgShowed = false;
        public bool bIsMsgShowed
        {
            get { return m_bIsMsgShowed; }
            set
            {
                if (value == m_bIsMsgShowed) return;
                m_bIsMsgShowed = value;
                OnPropertyChanged("bIsMsgShowed");
            }
        }

        /// <summary>
        /// All four qualities start at Quality_BAD until a read or a selection sets them.
        /// </summary>
        private eQuality m_eMicQuality = eQuality.Quality_BAD;
        public eQuality eMicQuality
        {
            get { return m_eMicQuality; }
            set
            {
                if (value == m_eMicQuality) return;
                m_eMicQuality = value;
                OnPropertyChanged("eMicQuality");
            }
        }

        private eQuality m_eVideoQuality = eQuality.Quality_BAD;
        public eQuality eVideoQuality
        {
            get { return m_eVideoQuality; }
            set
            {
                if (value == m_eVideoQuality) return;
                m_eVideoQuality = value;
                OnPropertyChanged("eVideoQuality");
            }
        }

        private eQuality m_eDefaultMicQuality = eQuality.Quality_BAD;
        public eQuality eDefaultMicQuality
        {
            get { return m_eDefaultMicQuality; }
            set
            {
                if (value == m_eDefaultMicQuality) return;
                m_eDefaultMicQuality = value;
                OnPropertyChanged("eDefaultMicQuality");
            }
        }

        private eQuality m_eDefaultVideoQuality = eQuality.Quality_BAD;
        public eQuality eDefaultVideoQuality
        {
            get { return m_eDefaultVideoQuality; }
            set
            {
                if (value == m_eDefaultVideoQuality) return;
                m_eDefaultVideoQuality = value;
                OnPropertyChanged("eDefaultVideoQuality");
            }
        }

        #endregion Property

        #region Transform

        /// <summary>
        /// Sets eMicQuality to the highest preset the volume reaches; below MicVolume_NORMAL is
        /// Quality_BAD.
        /// </summary>
        public void TransformFromVolume(uint nVolume)
        {
            eMicQuality = TransformFromValue(nVolume, "MicVolume");
        }

        /// <summary>
        /// Sets eVideoQuality to the highest preset the bit rate reaches; below VideoBitRate_NORMAL
        /// is Quality_BAD.
        /// </summary>
        public void TransformFromBitRate(uint nBitRate)
        {
            eVideoQuality = TransformFromValue(nBitRate, "VideoBitRate");
        }

        /// <summary>
        /// Gives the preset for the selected eMicQuality, which is the value written to the device;
        /// it reads the view model, not the device.
        /// </summary>
        public uint TransformToVolume()
        {
            return TransformToValue(eMicQuality, "MicVolume");
        }

        public uint TransformToBitRate()
        {
            return TransformToValue(eVideoQuality, "VideoBitRate");
        }

        /// <summary>
        /// Checks the thresholds from the highest down, so the first one reached wins. With
        /// MicVolume presets 30, 60 and 90, a volume of 89 fails 90 but passes 60 and gives
        /// Quality_NORMAL, and 90 gives Quality_BEST. Both 0 and 30 give Quality_BAD, since nothing
        /// below NORMAL is told apart.
        /// </summary>
        private static eQuality TransformFromValue(uint nValue, string strName)
        {
            if (nValue >= BaseValue.dicBaseValue[strName + "_BEST"])
            {
                return eQuality.Quality_BEST;
            }
            if (nValue >= BaseValue.dicBaseValue[strName + "_NORMAL"])
            {
                return eQuality.Quality_NORMAL;
            }
            return eQuality.Quality_BAD;
        }

        /// <summary>
        /// Inverse of TransformFromValue for the three presets. Writing 4000000 for Quality_NORMAL
        /// and reading it back passes the NORMAL threshold exactly, so a quality round-trips as
        /// long as the presets rise from BAD to BEST.
        /// </summary>
        private static uint TransformToValue(eQuality eValue, string strName)
        {
            switch (eValue)
            {
                case eQuality.Quality_BEST:
                    return BaseValue.dicBaseValue[strName + "_BEST"];
                case eQuality.Quality_NORMAL:
                    return BaseValue.dicBaseValue[strName + "_NORMAL"];
                // Covers Quality_BAD and any other eQuality value alike.
                default:
                    return BaseValue.dicBaseValue[strName + "_BAD"];
            }
        }

        #endregion Transform
    }
}
