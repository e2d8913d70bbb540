/*
 * Registered-device record with the same fields and element names as T_RegisteredDevice, plus
 * BEPExternalId, which is written under the BEPDeviceTypeExternalID element name. XDeviceInfo
 * still uses T_XDeviceInfo, which holds either device-based or web-based data.
 */
namespace Bellelin.BTA.Model
{

    public class T_RegisteredDevice2
    {
        internal const string PropertyDeviceId = "DeviceID";
        internal const string PropertyDeviceType = "DeviceType";
        internal const string PropertyDeviceMdp = "DeviceMDP";
        internal const string PropertyDeviceName = "DeviceName";
        internal const string PropertyMac = "MAC";
        internal const string PropertySoftwareVersion = "SWVersion";
        internal const string PropertyBepExternalId = "BEPDeviceTypeExternalID";
        /// <summary>
        /// This is the same X-DeviceInfo element name as in T_RegisteredDevice, stored under a
        /// different constant name.
        /// </summary>
        internal const string PropertyDeviceInfo = "X-DeviceInfo";
        internal const string PropertyElectronicSerialNumber = "ESN";

        public string DeviceId { get; set; }
        public T_RegisteredDeviceType DeviceType { get; set; }
        public T_MDPName DeviceMDP { get; set; }
        public string DeviceName { get; set; }
        public string MAC { get; set; }
        public string SWVersion { get; set; }
        public T_XDeviceInfo XDeviceInfo { get; set; }
        public string ElectronicSerialNumber { get; set; }
        public string BEPExternalId { get; set; }
    }
}
