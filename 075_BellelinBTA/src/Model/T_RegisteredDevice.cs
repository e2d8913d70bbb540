/*
 * Describes one device registered to an account: identifier, type, MDP, name, MAC, software
 * version, X-DeviceInfo and ESN, with each XML element name held in a matching constant. DeviceMDP
 * uses T_MDPName, where a null value stands for Undefined.
 */
namespace Bellelin.BTA.Model
{

    public class T_RegisteredDevice
    {
        internal const string PropertyDeviceId = "DeviceID";
        internal const string PropertyDeviceType = "DeviceType";
        internal const string PropertyDeviceMdp = "DeviceMDP";
        internal const string PropertyDeviceName = "DeviceName";
        internal const string PropertyMac = "MAC";
        internal const string PropertySoftwareVersion = "SWVersion";
        internal const string PropertyXDeviceInfo = "X-DeviceInfo";
        internal const string PropertyElectronicSerialNumber = "ESN";
        
        public string DeviceId { get; set; }
        public T_RegisteredDeviceType DeviceType { get; set; }
        public T_MDPName DeviceMDP { get; set; }
        public string DeviceName { get; set; }
        public string MAC { get; set; }
        public string SWVersion { get; set; }
        public T_XDeviceInfo XDeviceInfo { get; set; }
        public string ElectronicSerialNumber { get; set; }
    }
}
