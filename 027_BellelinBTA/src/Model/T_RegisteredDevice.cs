/*
 * Plain data shapes for devices registered to an account, in two parallel versions. The 2-suffixed
 * classes add a BEPDeviceTypeExternalID value and refer to each other, while the unsuffixed ones
 * refer to theirs. The list types wrap each device kind, and the RegisteredTo types pair one
 * device with an account number and id. None of these classes validate or serialize themselves.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Same members and element names as T_RegisteredDevice, plus BEPExternalId.
    /// </summary>
    public class T_RegisteredDevice2
    {
        public const string PropertyDeviceId = "DeviceID";
        public const string PropertyDeviceType = "DeviceType";
        public const string PropertyDeviceMDP = "DeviceMDP";
        public const string PropertyDeviceName = "DeviceName";
        public const string PropertyMAC = "MAC";
        public const string PropertySWVersion = "SWVersion";
        public const string PropertyBEPExternalId = "BEPDeviceTypeExternalID";
        /// <summary>
        /// Named X-DeviceInfo, without the T_ prefix used for the same type's element in the
        /// registration payloads.
        /// </summary>
        public const string PropertyXDeviceInfo = "X-DeviceInfo";
        public const string PropertyESN = "ESN";

        [DataMember(Name = PropertyDeviceId)]
        public string DeviceId { get; set; }

        [DataMember(Name = PropertyDeviceType)]
        public T_RegisteredDeviceType DeviceType { get; set; }

        /// <summary>
        /// A null value corresponds to T_MDPName.Undefined, which is itself null.
        /// </summary>
        [DataMember(Name = PropertyDeviceMDP)]
        public T_MDPName DeviceMDP { get; set; }

        [DataMember(Name = PropertyDeviceName)]
        public string DeviceName { get; set; }

        [DataMember(Name = PropertyMAC)]
        public string MAC { get; set; }

        [DataMember(Name = PropertySWVersion)]
        public string SWVersion { get; set; }

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }

        [DataMember(Name = PropertyESN)]
        public string ElectronicSerialNumber { get; set; }

        [DataMember(Name = PropertyBEPExternalId)]
        public string BEPExternalId { get; set; }
    }

    /// <summary>
    /// The base device shape without BEPExternalId; T_RegisteredTo and T_RegisteredDeviceList hold
    /// this type.
    /// </summary>
    public class T_RegisteredDevice
    {
        public const string PropertyDeviceId = "DeviceID";
        public const string PropertyDeviceType = "DeviceType";
        public const string PropertyDeviceMDP = "DeviceMDP";
        public const string PropertyDeviceName = "DeviceName";
        public const string PropertyMAC = "MAC";
        public const string PropertySWVersion = "SWVersion";
        public const string PropertyXDeviceInfo = "X-DeviceInfo";
        public const string PropertyESN = "ESN";

        [DataMember(Name = PropertyDeviceId)]
        public string DeviceId { get; set; }

        [DataMember(Name = PropertyDeviceType)]
        public T_RegisteredDeviceType DeviceType { get; set; }

        [DataMember(Name = PropertyDeviceMDP)]
        public T_MDPName DeviceMDP { get; set; }

        [DataMember(Name = PropertyDeviceName)]
        public string DeviceName { get; set; }

        [DataMember(Name = PropertyMAC)]
        public string MAC { get; set; }

        [DataMember(Name = PropertySWVersion)]
        public string SWVersion { get; set; }

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }

        [DataMember(Name = PropertyESN)]
        public string ElectronicSerialNumber { get; set; }
    }

    public class T_RegisteredDeviceList2 : List<T_RegisteredDevice2>
    {
        /// <summary>
        /// Both list types use Device as the item name, the same name the RegisteredTo types use
        /// for their single device.
        /// </summary>
        public const string PropertyListItem = "Device";
    }

    public class T_RegisteredDeviceList : List<T_RegisteredDevice>
    {
        public const string PropertyListItem = "Device";
    }

    public class T_RegisteredTo2
    {
        public const string PropertyDevice = "Device";
        public const string PropertyAccountNumber = "AccountNo";
        public const string PropertyAccountId = "AccountID";

        /// <summary>
        /// Points to the 2-suffixed device type, so BEPExternalId is reachable through this class
        /// but not through T_RegisteredTo.
        /// </summary>
        [DataMember(Name = PropertyDevice)]
        public T_RegisteredDevice2 Device { get; set; }

        [DataMember(Name = PropertyAccountNumber)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// A non-nullable int, so an unset id reads as 0 rather than null.
        /// </summary>
        [DataMember(Name = PropertyAccountId)]
        public int AccountId { get; set; }
    }

    public class T_RegisteredTo
    {
        public const string PropertyDevice = "Device";
        public const string PropertyAccountNumber = "AccountNo";
        public const string PropertyAccountId = "AccountID";

        [DataMember(Name = PropertyDevice)]
        public T_RegisteredDevice Device { get; set; }

        [DataMember(Name = PropertyAccountNumber)]
        public string AccountNumber { get; set; }

        /// <summary>
        /// Non-nullable: an unset AccountId cannot be told apart from 0.
        /// </summary>
        [DataMember(Name = PropertyAccountId)]
        public int AccountId { get; set; }
    }
}
