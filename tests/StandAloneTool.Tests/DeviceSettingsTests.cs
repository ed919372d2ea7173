/*
 * Runs Controllayer over a DeviceControl that keeps its state across calls. The tests check that
 * failures come back as false rather than as exceptions, and that qualities survive a write
 * followed by a read. The private helpers repeat the window's sequence: detection initializes the
 * device, and only after that do reads and writes succeed.
 */
using System.Collections.Generic;
using System.Linq;
using DeviceControlLib;
using ViewModel;
using Xunit;

namespace StandAloneTool.Tests
{
    /// <summary>
    /// Detection, the baseline read and the write (Apply/OK), called through Controllayer and
    /// MainViewModel in the order MainWindow's DetectDevice, GetDefaultValue and SetSelectedValue
    /// call them.
    /// </summary>
    public class DeviceSettingsTests
    {
        private const uint ISP_TOOL = (uint)DORVITEC_FIRMWARE_TYPE.FIRMWARE_TYPE_ISP_TOOL;
        private const uint FLASH = (uint)DORVITEC_FIRMWARE_TYPE.FIRMWARE_TYPE_FLASH;

        /// <summary>
        /// xUnit builds a new instance for each test, so the presets are set before every one; the
        /// transforms throw without them.
        /// </summary>
        public DeviceSettingsTests()
        {
            BaseValue.Initialize();
        }

        private static DeviceControl Attach(params string[] driverNames)
        {
            // Each driver name becomes one device, displayed as "Display " plus the name; the
            // firmware table answers both firmware types.
            var devices = driverNames.Select(name => new DeviceInfo { bstrDisplayName = "Display " + name, bstrDriverName = name }).ToArray();
            return new DeviceControl(devices, new Dictionary<uint, string> { { FLASH, "0.9.1" }, { ISP_TOOL, "1.2.3" } });
        }

        private static List<DeviceInfo> DetectDevice(Controllayer layer)
        {
            var deviceList = new List<DeviceInfo>();
            // On a fresh DeviceControl this throws inside Call because the device is not
            // initialized, and Controllayer just returns false. The reset therefore works whether
            // or not the device was initialized before.
            layer.UninitDevice();
            if (layer.InitDevice())
            {
                Assert.True(layer.GetDeviceList(ref deviceList));
            }
            return deviceList;
        }

        private static void GetDefaultValue(Controllayer layer, MainViewModel vm)
        {
            uint nValue = 0;
            Assert.True(layer.GetMicVolume(ref nValue));
            vm.TransformFromVolume(nValue);
            vm.eDefaultMicQuality = vm.eMicQuality;

            // Reset so that the bit rate read starts from zero rather than from the volume left by
            // the first read.
            nValue = 0;
            Assert.True(layer.GetEncBitRate(ref nValue));
            vm.TransformFromBitRate(nValue);
            vm.eDefaultVideoQuality = vm.eVideoQuality;
        }

        [Fact]
        public void Detection_ListsEachAttachedDeviceWithTheDriverNameShown()
        {
            // Assert.Single both checks that there is exactly one device and returns it.
            Assert.Equal("Capture A", Assert.Single(DetectDevice(new Controllayer(Attach("Capture A")))).bstrDriverName);

            var deviceList = DetectDevice(new Controllayer(Attach("Capture A", "Capture B")));
            Assert.Equal(new[] { "Capture A", "Capture B" }, deviceList.Select(device => device.bstrDriverName));
        }

        [Fact]
        public void Detection_WithoutDriverObject_FailsAndListsNothing()
        {
            var layer = new Controllayer(null);
            var deviceList = new List<DeviceInfo>();

            // With no driver object, Call returns false before making any call. GetDeviceList adds
            // nothing, because it copies into the list only on success.
            Assert.False(layer.InitDevice());
            Assert.False(layer.GetDeviceList(ref deviceList));
            Assert.Empty(deviceList);
        }

        [Theory]
        [InlineData(30u, 2000000u, eQuality.Quality_BAD)]
        [InlineData(60u, 4000000u, eQuality.Quality_NORMAL)]
        [InlineData(90u, 8000000u, eQuality.Quality_BEST)]
        [InlineData(89u, 7999999u, eQuality.Quality_NORMAL)]
        public void BaselineRead_GivesTheQualityOfTheHighestPresetReached(uint nVolume, uint nBitRate, eQuality expected)
        {
            var device = Attach("Capture A");
            var layer = new Controllayer(device);
            var vm = new MainViewModel();
            DetectDevice(layer);
            // Set on the device directly, after DetectDevice has initialized it; before that,
            // these calls would throw out of the test. The row 89/7999999 sits one below the BEST
            // presets and reads as NORMAL.
            device.SetMicVolume(nVolume);
            device.SetEncBitRate(nBitRate);

            GetDefaultValue(layer, vm);

            Assert.Equal(expected, vm.eDefaultMicQuality);
            Assert.Equal(expected, vm.eDefaultVideoQuality);
        }

        [Fact]
        public void BaselineRead_GivesTheIspToolFirmwareVersion_AndLeavesItEmptyWhenTheReadFails()
        {
            var layer = new Controllayer(Attach("Capture A"));
            string strVersion = string.Empty;

            // The device is not initialized yet, so the COMException is caught, false is returned
            // and the ref string stays empty.
            Assert.False(layer.GetFirmwareVersion(ISP_TOOL, ref strVersion));
            Assert.Equal(string.Empty, strVersion);

            DetectDevice(layer);
            Assert.True(layer.GetFirmwareVersion(ISP_TOOL, ref strVersion));
            Assert.Equal("1.2.3", strVersion);
        }

        [Theory]
        [InlineData(eQuality.Quality_BAD)]
        [InlineData(eQuality.Quality_NORMAL)]
        [InlineData(eQuality.Quality_BEST)]
        public void Write_EachQualityReadsBackAsThatQuality(eQuality quality)
        {
            var layer = new Controllayer(Attach("Capture A"));
            var vm = new MainViewModel { eMicQuality = quality, eVideoQuality = quality };
            DetectDevice(layer);

            // Writes the presets for the chosen quality; a second view model reads them back, so
            // nothing carries over from the first.
            Assert.True(layer.SetMicVolume(vm.TransformToVolume()));
            Assert.True(layer.SetEncBitRate(vm.TransformToBitRate()));

            var vmRead = new MainViewModel();
            GetDefaultValue(layer, vmRead);
            Assert.Equal(quality, vmRead.eDefaultMicQuality);
            Assert.Equal(quality, vmRead.eDefaultVideoQuality);
        }

        [Fact]
        public void Write_BeforeInitDevice_Fails()
        {
            var layer = new Controllayer(Attach("Capture A"));

            // Without InitDevice the device throws on set, and Controllayer reports false.
            Assert.False(layer.SetMicVolume(BaseValue.dicBaseValue["MicVolume_BEST"]));
            Assert.False(layer.SetEncBitRate(BaseValue.dicBaseValue["VideoBitRate_BEST"]));
        }
    }
}
