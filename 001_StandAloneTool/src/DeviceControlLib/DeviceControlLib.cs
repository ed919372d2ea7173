/*
 * Declares the COM interface that drives the device and the record it returns for each device, as
 * an embedded interop type whose GUID and dispatch IDs must match the native component. Callers
 * initialise the device layer, count and index the devices, then read or write bit rate,
 * microphone volume and firmware version. Results come back through out parameters rather than
 * return values.
 */
namespace DeviceControlLib {
    using System.Runtime.InteropServices;

    [ComImportAttribute()]
    [GuidAttribute("AA81A586-A634-45B8-A208-AFA0DCB986D8")]
    [TypeIdentifierAttribute()]
    public interface IDeviceControl {
        
        [DispIdAttribute(1)]
        void InitDevice();
        
        [DispIdAttribute(2)]
        void UninitDevice();
        
        [DispIdAttribute(3)]
        void GetDeviceCount(out int nCount);
        
        [DispIdAttribute(4)]
        void GetDeviceByIndex([InAttribute()] int nIndex, out DeviceControlLib.DeviceInfo pDevice);
        
        [DispIdAttribute(7)]
        void GetEncBitRate(out uint nBitRate);
        
        [DispIdAttribute(8)]
        void SetEncBitRate([InAttribute()] uint nBitRate);
        
        [DispIdAttribute(9)]
        void GetMicVolume(out uint nVolume);
        
        [DispIdAttribute(10)]
        void SetMicVolume([InAttribute()] uint nVolume);
        
        [DispIdAttribute(11)]
        void SetPlugCallback([InAttribute()] int lpFunctionPointer, int lpUserParam);
        
        /// <summary>
        /// The version comes back as a BSTR, and nType picks the firmware part; MainWindow passes a
        /// DORVITEC_FIRMWARE_TYPE value cast to uint.
        /// </summary>
        [DispIdAttribute(12)]
        void GetFirmwareVersion([InAttribute()] uint nType, [MarshalAsAttribute(UnmanagedType.BStr)] out string pVersion);
    }

    /// <summary>
    /// Sequential layout with 4-byte packing and every field marshalled as a BSTR, so the field
    /// order and count must match the native structure exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, Pack=4)]
    [TypeIdentifierAttribute("cd06e5c0-d7ed-4a23-8a4d-8e3aab304a53", "DeviceControlLib.DeviceInfo")]
    public struct DeviceInfo {
        
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrDisplayName;
        
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrDeviceName;
        
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrDriverName;
        
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrDriverVersion;
        
        [MarshalAsAttribute(UnmanagedType.BStr)]
        public string bstrPnpID;
    }
}
