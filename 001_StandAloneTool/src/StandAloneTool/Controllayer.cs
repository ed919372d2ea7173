using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DeviceControlLib;

namespace StandAloneTool
{
    /// <summary>
    /// The tool's one door to the device, through the driver's COM object. A failing HRESULT
    /// arrives as an exception: each call logs it and returns false, as it does when the driver is
    /// not registered, and leaves its ref argument as it was.
    /// </summary>
    public class Controllayer
    {
        private const string DEVICE_CONTROL_PROGID = "DeviceControlLib.DeviceControl";

        public static readonly Controllayer Singleton = new Controllayer(CreateDeviceControl());

        private readonly IDeviceControl m_deviceControl;

        /// <summary>
        /// Called by the driver with a DORVITEC_DEVICE_PLUG value. Kept in a field so the GC
        /// leaves the delegate alive while the driver holds its pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void PlugCallback(int nState, int lpUserParam);
        private readonly PlugCallback m_plugCallback;

        public event EventHandler<DORVITEC_DEVICE_PLUG> OnDeviceStateChangeEvent;

        internal Controllayer(IDeviceControl deviceControl)
        {
            m_deviceControl = deviceControl;
            m_plugCallback = OnPlugCallback;
        }

        private static IDeviceControl CreateDeviceControl()
        {
            Type type = Type.GetTypeFromProgID(DEVICE_CONTROL_PROGID);
            if (type == null)
            {
                CAVerDebug.Log("{0} is not registered", DEVICE_CONTROL_PROGID);
                return null;
            }
            return Activator.CreateInstance(type) as IDeviceControl;
        }

        #region Device

        public bool InitDevice()
        {
            return Call(() => m_deviceControl.InitDevice());
        }

        public bool UninitDevice()
        {
            return Call(() => m_deviceControl.UninitDevice());
        }

        public bool GetDeviceList(ref List<DeviceInfo> deviceList)
        {
            var devices = new List<DeviceInfo>();
            bool bRet = Call(() =>
            {
                int nCount = 0;
                m_deviceControl.GetDeviceCount(out nCount);
                for (int nIndex = 0; nIndex < nCount; nIndex++)
                {
                    DeviceInfo deviceInfo;
                    m_deviceControl.GetDeviceByIndex(nIndex, out deviceInfo);
                    devices.Add(deviceInfo);
                }
            });
            if (bRet) deviceList.AddRange(devices);
            return bRet;
        }

        public bool GetMicVolume(ref uint nVolume)
        {
            uint nValue = 0;
            bool bRet = Call(() => m_deviceControl.GetMicVolume(out nValue));
            if (bRet) nVolume = nValue;
            return bRet;
        }

        public bool SetMicVolume(uint nVolume)
        {
            return Call(() => m_deviceControl.SetMicVolume(nVolume));
        }

        public bool GetEncBitRate(ref uint nBitRate)
        {
            uint nValue = 0;
            bool bRet = Call(() => m_deviceControl.GetEncBitRate(out nValue));
            if (bRet) nBitRate = nValue;
            return bRet;
        }

        public bool SetEncBitRate(uint nBitRate)
        {
            return Call(() => m_deviceControl.SetEncBitRate(nBitRate));
        }

        public bool GetFirmwareVersion(uint nType, ref string strVersion)
        {
            string strValue = null;
            bool bRet = Call(() => m_deviceControl.GetFirmwareVersion(nType, out strValue));
            if (bRet) strVersion = strValue;
            return bRet;
        }

        /// <summary>
        /// Hands the driver the plug callback, which raises OnDeviceStateChangeEvent.
        /// </summary>
        public bool SetPlugCallback()
        {
            return Call(() => m_deviceControl.SetPlugCallback(Marshal.GetFunctionPointerForDelegate(m_plugCallback).ToInt32(), 0));
        }

        private void OnPlugCallback(int nState, int lpUserParam)
        {
            CAVerDebug.Log("state: {0}", nState);

            var handler = OnDeviceStateChangeEvent;
            if (handler != null)
            {
                handler(this, (DORVITEC_DEVICE_PLUG)nState);
            }
        }

        #endregion Device

        /// <summary>
        /// Runs one device call. Returns false, and logs why, when there is no driver object or
        /// the call throws.
        /// </summary>
        private bool Call(Action deviceCall, [CallerMemberName] string strCaller = "")
        {
            if (m_deviceControl == null)
            {
                CAVerDebug.Log("{0}: no device control", strCaller);
                return false;
            }
            try
            {
                deviceCall();
                return true;
            }
            catch (Exception ex)
            {
                CAVerDebug.Log("{0}: {1}", strCaller, ex);
                return false;
            }
        }
    }
}
