/*
 * Hosts the microphone and video quality pages in two tabs, finds the single attached device, and
 * lets the user read and write its quality settings. On load the pages are built first, then
 * DetectDevice re-initialises the device layer and, with exactly one device, GetDefaultValue loads
 * the device values and selects the matching combo items. The view model keeps a baseline quality
 * next to the current one for each setting; OnSelectedChange compares them to enable Apply, and
 * SetSelectedValue writes only what differs. A removal notice from the device layer triggers
 * detection again on the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace StandAloneTool
{
    public partial class MainWindow
    {
        /// <summary>
        /// Bound as the window's DataContext; holds the baseline (eDefault...) and current
        /// (e...Quality) values that the handlers compare.
        /// </summary>
        private ViewModel.MainViewModel m_vmSetting;
        private VideoSettingPage m_VideoSettingPage;
        private MicSettingPage m_MicSettingPage;

        #region MainWindow

        public MainWindow()
        {
            InitializeComponent();

            m_vmSetting = new ViewModel.MainViewModel();
            if (null != m_vmSetting)
            {
                DataContext = m_vmSetting;
            }
        }


        /// <summary>
        /// The pages are built and their combo boxes hooked to OnSelectedChange before DetectDevice
        /// runs, because DetectDevice reaches GetDefaultValue, which selects items on these pages.
        /// The device-state handler is attached only after the first detection.
        /// </summary>
        private void OnLoaded(Object sender, RoutedEventArgs e)
        {
            CAVerDebug.Log("+");

            bool bRet = false;

            BaseValue.Initialize();

            //Mic
            CAVerDebug.Log("Set MicSetting Page");
            var MicFrame = new System.Windows.Controls.Frame();
            m_MicSettingPage = new MicSettingPage();
            MicFrame.Content = m_MicSettingPage;
            TabItemMic.Content = MicFrame;
            m_MicSettingPage.cbMicDescription.SelectionChanged += this.OnSelectedChange;

            //Video
            CAVerDebug.Log("Set VideoSetting Page");
            var VideoFrame = new System.Windows.Controls.Frame();
            m_VideoSettingPage = new VideoSettingPage();
            VideoFrame.Content = m_VideoSettingPage;
            TabItemVideo.Content = VideoFrame;
            m_VideoSettingPage.cbQualityDescription.SelectionChanged += this.OnSelectedChange;

            //Default page
            m_vmSetting.TabItemSelected = TabItemMic;
            // Restores the tab saved by OnClosed: only a match with the video page title switches
            // away from the Mic default, and a missing value keeps Mic.
            var strPageTitle = HelpFunction.RegistryRead<string>("PageTitle");
            if (!string.IsNullOrEmpty(strPageTitle))
            {
                if (strPageTitle.Equals(m_VideoSettingPage.Title))
                {
                    m_vmSetting.TabItemSelected = TabItemVideo;
                }
                CAVerDebug.Log("pageTitle: {0}", strPageTitle);
            }

            bRet = DetectDevice();
            if (!bRet)
            {
                CAVerDebug.Log("DetectDevice fail");
            }

            Controllayer.Singleton.OnDeviceStateChangeEvent += OnDeviceStateChangeEvent;

            CAVerDebug.Log("-");
        }


        private void OnUnloaded(Object sender, RoutedEventArgs e)
        {
            CAVerDebug.Log("+");

            Controllayer.Singleton.OnDeviceStateChangeEvent -= OnDeviceStateChangeEvent;

            CAVerDebug.Log("-");
        }


        /// <summary>
        /// Saves the title of the visible tab's page under the registry name that OnLoaded reads;
        /// any tab other than Video is saved as Mic.
        /// </summary>
        private void OnClosed(object sender, EventArgs e)
        {
            CAVerDebug.Log("+");

            string strPageTitle = String.Empty;
            if (m_vmSetting.TabItemSelected.Equals(TabItemVideo))
            {
                strPageTitle = m_VideoSettingPage.Title;
            }
            else
            {
                strPageTitle = m_MicSettingPage.Title;
            }

            HelpFunction.RegistryWrite("PageTitle", strPageTitle);
            CAVerDebug.Log("pageTitle: {0}", strPageTitle);
        }


        private void OnDeviceStateChangeEvent(object sender, DORVITEC_DEVICE_PLUG state)
        {
            CAVerDebug.Log("+, state: {0}", state);

            // Queued on the window's Dispatcher so DetectDevice, which touches controls and may
            // show a message, runs on the UI thread whatever thread raised the event. Only removal
            // triggers detection; other states are just logged.
            this.Dispatcher.BeginInvoke(
                System.Windows.Threading.DispatcherPriority.Normal,
                new System.Action(() =>
                    {
                        bool bRet = false;

                        // Check for device detect when device remove event is received.
                        if (DORVITEC_DEVICE_PLUG.DORVITEC_DEVICE_REMOVE == state)
                        {
                            bRet = DetectDevice();
                            if (!bRet)
                            {
                                CAVerDebug.Log("DetectDevice fail");
                            }
                        }
                    }
                ));
        }

        #endregion MainWindow

        /// <summary>
        /// Each reading is converted by the view model, and the resulting quality becomes the
        /// baseline; a failed read leaves the old baseline. The return value reflects only the
        /// firmware read, because bRet is overwritten by every call.
        /// </summary>
        private bool GetDefaultValue()
        {
            CAVerDebug.Log("+");

            bool bRet = false;
            uint nValue = 0;

            bRet = Controllayer.Singleton.GetMicVolume(ref nValue);
            if (bRet)
            {
                m_vmSetting.TransformFromVolume(nValue);
                m_vmSetting.eDefaultMicQuality = m_vmSetting.eMicQuality;
            }
            else
            {
                CAVerDebug.Log("GetMicVolume fail");
            }

            nValue = 0;
            bRet = Controllayer.Singleton.GetEncBitRate(ref nValue);
            if (bRet)
            {
                m_vmSetting.TransformFromBitRate(nValue);
                m_vmSetting.eDefaultVideoQuality = m_vmSetting.eVideoQuality;
            }
            else
            {
                CAVerDebug.Log("GetEncBitRate fail");
            }

            // Selecting the baseline raises SelectionChanged only if the index actually changes,
            // so Apply is disabled here: selection now equals baseline.
            m_MicSettingPage.Select((int)m_vmSetting.eDefaultMicQuality);
            m_VideoSettingPage.Select((int)m_vmSetting.eDefaultVideoQuality);
            m_vmSetting.bEnableBtnApply = false;

            string strVersion = string.Empty;
            bRet = Controllayer.Singleton.GetFirmwareVersion((uint)DORVITEC_FIRMWARE_TYPE.FIRMWARE_TYPE_ISP_TOOL, ref strVersion);
            if (!bRet)
            {
                CAVerDebug.Log("GetFirmwareVersion fail");
            }
            // The version text is formatted and shown even when the read failed.
            m_vmSetting.strFirmwareVersion = HelpFunction.GetFirmwareVersionString(strVersion);

            CAVerDebug.Log("return: {0}", bRet);

            return bRet;
        }

        /// <summary>
        /// Re-enumerates from scratch by uninitialising and then initialising the device layer. If
        /// init or the list call fails, the list stays empty and the no-device message follows.
        /// With exactly one device, its driver name is shown, its values are read and the plug
        /// callback is registered.
        /// </summary>
        public bool DetectDevice()
        {
            CAVerDebug.Log("+");

            bool bRet = false;

            bRet = Controllayer.Singleton.UninitDevice();
            if (!bRet)
            {
                CAVerDebug.Log("UninitDevice fail");
            }

            var deviceList = new System.Collections.Generic.List<DeviceControlLib.DeviceInfo>();

            bRet = Controllayer.Singleton.InitDevice();
            if (!bRet)
            {
                CAVerDebug.Log("InitDevice fail");
            }
            else
            {
                bRet = Controllayer.Singleton.GetDeviceList(ref deviceList);
                if (!bRet)
                {
                    CAVerDebug.Log("GetDeviceList fail");
                }
            }

            CAVerDebug.Log("Device count: {0}", deviceList.Count);

            // Zero devices and more than one device both end in a message; for example, two
            // attached devices give MULTIDEVICE, and no settings are read.
            bool bShowMessage = false;
            MessageFormat messageFormat = MessageFormat.NONE;

            // If detect device fail show error messgae and then close app.
            if (deviceList.Count == 0)
            {
                messageFormat = MessageFormat.NODEVICE;
                bShowMessage = true;
            }
            else if (deviceList.Count > 1)
            {
                messageFormat = MessageFormat.MULTIDEVICE;
                bShowMessage = true;
            }
            else
            {
                m_vmSetting.strCurrentDevice = deviceList[0].bstrDriverName;

                bRet = GetDefaultValue();
                if (!bRet)
                {
                    CAVerDebug.Log("GetDefaultValue fail");
                }

                Controllayer.Singleton.SetPlugCallback();
            }

            if (bShowMessage)
            {
                CAVerDebug.Log("MessageFormat: {0}", messageFormat);

                eButton pButton = eButton.NONE;
                // Stays raised while the modal message is open and is cleared after the chosen
                // button has been handled.
                m_vmSetting.bIsMsgShowed = true;
                bRet = HelpFunction.ShowFormatMessage(messageFormat, ref pButton);

                if (bRet)
                {
                    // CENTER means retry. The method calls itself, so every retry reruns the whole
                    // detection and may show the message again. Any other button closes the
                    // window.
                    if (eButton.CENTER == pButton)
                    {
                        CAVerDebug.Log("Detect retry");
                        bRet = DetectDevice();
                        if (!bRet)
                        {
                            CAVerDebug.Log("DetectDevice fail");
                            return false;
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
                m_vmSetting.bIsMsgShowed = false;
            }

            CAVerDebug.Log("return: {0}", bRet);

            return bRet;
        }

        /// <summary>
        /// Shared handler for both pages' combo boxes; the sender tells which setting changed.
        /// SelectedIndex is cast straight to eQuality, so the items in each combo must follow the
        /// enum order 0, 1, 2.
        /// </summary>
        private void OnSelectedChange(Object sender, System.EventArgs eventArgs)
        {
            CAVerDebug.Log("+");
            if (sender.Equals(m_MicSettingPage.cbMicDescription))
            {
                var eIndex = (eQuality)m_MicSettingPage.cbMicDescription.SelectedIndex;
                m_vmSetting.eMicQuality = eIndex;

                if (eIndex != m_vmSetting.eDefaultMicQuality)
                {
                    CAVerDebug.Log("cbMicDescription Change, select: {0}", eIndex);
                    m_vmSetting.bEnableBtnApply = true;
                }
                else
                {
                    // Back at the baseline, Apply stays enabled only if the other setting still
                    // differs. Example: with mic baseline NORMAL and video baseline BEST, choosing
                    // mic BEST enables Apply; choosing NORMAL again keeps it enabled only while
                    // video's SelectedIndex is not 2.
                    m_vmSetting.bEnableBtnApply = ((int)m_vmSetting.eDefaultVideoQuality != m_VideoSettingPage.cbQualityDescription.SelectedIndex);
                }
            }
            else if (sender.Equals(m_VideoSettingPage.cbQualityDescription))
            {
                var eIndex = (eQuality)m_VideoSettingPage.cbQualityDescription.SelectedIndex;
                m_vmSetting.eVideoQuality = eIndex;

                if (eIndex != m_vmSetting.eDefaultVideoQuality)
                {
                    CAVerDebug.Log("cbQualityDescription Change, select: {0}", eIndex);
                    m_vmSetting.bEnableBtnApply = true;
                }
                else
                {
                    m_vmSetting.bEnableBtnApply = ((int)m_vmSetting.eDefaultMicQuality != m_MicSettingPage.cbMicDescription.SelectedIndex);
                }
            }
            else
            {
                CAVerDebug.Log("No Changed");
            }

            CAVerDebug.Log("-");
        }

        /// <summary>
        /// Writes only the settings that changed. Returns false when nothing differs, or when any
        /// write it made failed.
        /// </summary>
        private bool SetSelectedValue()
        {
            CAVerDebug.Log("+");
            bool bRet = false;
            // bMicRet starts true so an unchanged mic does not fail the result, while bRet starts
            // false, so at least one successful write is needed. Example: mic changed and written,
            // video unchanged gives true && true.
            bool bMicRet = true;

            if (m_vmSetting.eDefaultMicQuality != m_vmSetting.eMicQuality)
            {
                bRet = bMicRet = Controllayer.Singleton.SetMicVolume(m_vmSetting.TransformToVolume());
                if (!bRet)
                {
                    CAVerDebug.Log("SetMicVolume fail");
                }
            }

            if (m_vmSetting.eDefaultVideoQuality != m_vmSetting.eVideoQuality)
            {
                bRet = Controllayer.Singleton.SetEncBitRate(m_vmSetting.TransformToBitRate());
                if (!bRet)
                {
                    CAVerDebug.Log("SetEncBitRate fail");
                }
            }

            // A mic failure followed by a video success still yields false, because bMicRet keeps
            // the mic outcome after bRet is overwritten.
            bRet = bRet && bMicRet;

            CAVerDebug.Log("return: {0}", bRet);

            return bRet;
        }

        #region Button event

        /// <summary>
        /// Writes the changed settings, shows the confirmation whatever the write returned, then
        /// closes the window; both results are only logged.
        /// </summary>
        private void OnClickBtnOK(Object sender, RoutedEventArgs e)
        {
            CAVerDebug.Log("+");

            bool bRet = false;
            bRet = SetSelectedValue();
            if (!bRet)
            {
                CAVerDebug.Log("SetSelectedValue fail");
            }

            eButton pButton = eButton.NONE;
            m_vmSetting.bIsMsgShowed = true;
            bRet = HelpFunction.ShowFormatMessage(MessageFormat.CONFIRM, ref pButton);

            if (!bRet)
            {
                CAVerDebug.Log("ShowMessage fail");
            }

            CAVerDebug.Log("-");

            Close();
        }

        /// <summary>
        /// On success the current selections become the new baseline, so Apply turns off and later
        /// changes are compared with what the device now holds. On failure the baseline is kept and
        /// Apply stays enabled.
        /// </summary>
        private void OnClickBtnApply(Object sender, RoutedEventArgs e)
        {
            CAVerDebug.Log("+");
            bool bRet = false;

            bRet = SetSelectedValue();
            if (bRet)
            {
                m_vmSetting.bEnableBtnApply = false;
                m_vmSetting.eDefaultMicQuality = m_vmSetting.eMicQuality;
                m_vmSetting.eDefaultVideoQuality = m_vmSetting.eVideoQuality;
            }
            else
            {
                CAVerDebug.Log("SetSelectedValue fail");
            }
            CAVerDebug.Log("-");
        }

        private void OnClickBtnExit(Object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lets the user drag the window while pressing the left mouse button on the element wired
        /// to this handler.
        /// </summary>
        private void OnMouseLBDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        #endregion Button event
    }
}
