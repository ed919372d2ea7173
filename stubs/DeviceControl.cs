// Stand-in for the device driver's COM object (ProgID DeviceControlLib.DeviceControl), which
// these machines cannot have. The tests hand it to Controllayer. It keeps real state: the devices
// attached, the mic volume and bit rate last set, a firmware version per type. A call before
// InitDevice or after UninitDevice, an index out of range or an unknown firmware type fails as the
// driver's failing HRESULT does, with a COMException.
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DeviceControlLib
{
    public class DeviceControl : IDeviceControl
    {
        private const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        private readonly DeviceInfo[] m_devices;
        private readonly IDictionary<uint, string> m_firmwareVersions;
        private bool m_bInitialized = false;
        private uint m_nMicVolume = 0;
        private uint m_nBitRate = 0;
        private int m_lpFunctionPointer = 0;
        private int m_lpUserParam = 0;

        public DeviceControl(DeviceInfo[] devices, IDictionary<uint, string> firmwareVersions)
        {
            m_devices = devices;
            m_firmwareVersions = firmwareVersions;
        }

        public void InitDevice()
        {
            m_bInitialized = true;
        }

        public void UninitDevice()
        {
            CheckInitialized();
            m_bInitialized = false;
        }

        public void GetDeviceCount(out int nCount)
        {
            CheckInitialized();
            nCount = m_devices.Length;
        }

        public void GetDeviceByIndex(int nIndex, out DeviceInfo pDevice)
        {
            CheckInitialized();
            if (nIndex < 0 || nIndex >= m_devices.Length)
            {
                throw new COMException("Device index out of range", E_INVALIDARG);
            }
            pDevice = m_devices[nIndex];
        }

        public void GetEncBitRate(out uint nBitRate)
        {
            CheckInitialized();
            nBitRate = m_nBitRate;
        }

        public void SetEncBitRate(uint nBitRate)
        {
            CheckInitialized();
            m_nBitRate = nBitRate;
        }

        public void GetMicVolume(out uint nVolume)
        {
            CheckInitialized();
            nVolume = m_nMicVolume;
        }

        public void SetMicVolume(uint nVolume)
        {
            CheckInitialized();
            m_nMicVolume = nVolume;
        }

        public void SetPlugCallback(int lpFunctionPointer, int lpUserParam)
        {
            CheckInitialized();
            m_lpFunctionPointer = lpFunctionPointer;
            m_lpUserParam = lpUserParam;
        }

        public void GetFirmwareVersion(uint nType, out string pVersion)
        {
            CheckInitialized();
            if (!m_firmwareVersions.TryGetValue(nType, out pVersion))
            {
                throw new COMException("Unknown firmware type", E_INVALIDARG);
            }
        }

        private void CheckInitialized()
        {
            if (!m_bInitialized)
            {
                throw new COMException("Device is not initialized", E_UNEXPECTED);
            }
        }
    }
}
