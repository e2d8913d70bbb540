/*
 * Builds the XML request that auto-configures a set-top box from its identity and version strings.
 * Validate decides which fields are required and caps string lengths. Serialize calls Validate and
 * throws InvalidOperationException on failure. It then writes the seven required elements in a
 * fixed order and appends each optional one only when it is set, all inside an AutoConfigDoc
 * element under a BTA root.
 */
using System;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.BTA.Services;

using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class BTADocAutoConfig : BaseBTADoc<BTADocAutoConfig>
    {
        public new const string TypeName = "AutoConfigDoc";

        public const string PropertyIPAddress = "IPAddress";
        public const string PropertySTBSerialNum = "STBSerialNum";
        public const string PropertySTBSerialNumAndroid = "STBSerialNumAndroid";
        public const string PropertyAccountPIN = "AccountPIN";
        public const string PropertySTBHardwareVersion = "STBHardwareVersion";
        public const string PropertySTBSoftwareVersion = "STBSoftwareVersion";
        public const string PropertyCASDeviceID = "CASDeviceID";
        public const string PropertySTBName = "STBName";
        public const string PropertyBEPDeviceTypeExternalID = "BEPDeviceTypeExternalID";
        public const string PropertyDeviceMDP = "DeviceMDP";

        #region Properties

        [DataMember(Name = PropertyIPAddress)]
        public string IPAddress { get; set; }

        [DataMember(Name = PropertySTBSerialNum)]
        public string STBSerialNum { get; set; }

        [DataMember(Name = PropertySTBSerialNumAndroid)]
        public string STBSerialNumAndroid { get; set; }
        
        [DataMember(Name = PropertyAccountPIN)]
        public string AccountPIN { get; set; }

        [DataMember(Name = PropertySTBHardwareVersion)]
        public string STBHardwareVersion { get; set; }

        [DataMember(Name = PropertySTBSoftwareVersion)]
        public string STBSoftwareVersion { get; set; }

        [DataMember(Name = PropertyCASDeviceID)]
        public string CASDeviceID { get; set; }

        [DataMember(Name = PropertySTBName)]
        public string STBName { get; set; }

        [DataMember(Name = PropertyBEPDeviceTypeExternalID)]
        public string BEPDeviceTypeExternalID { get; set; }

        /// <summary>
        /// Required, because Serialize reads its Name; Validate rejects null here before that read
        /// happens.
        /// </summary>
        [DataMember(Name = PropertyDeviceMDP)]
        public T_MDPName DeviceMDP { get; set; }
        #endregion Properties

        /// <summary>
        /// These must be non-null: IPAddress, STBSerialNum, AccountPIN, both version strings,
        /// BEPDeviceTypeExternalID and DeviceMDP. Optional fields may be null, but when present
        /// they must fit their cap. Lengths are counted in chars, so a 5-character PIN fails the 4
        /// limit while an empty string passes every check. IPAddress has no format or length check.
        /// </summary>
        public override bool Validate()
        {
            if (IPAddress == null)
            {
                return false;
            }
            // Caps are inclusive: a 50-character serial passes and a 51-character one fails.
            if (STBSerialNum == null || STBSerialNum.Length > 50)
            {
                return false;
            }
            // Null skips the length test, so only a set Android serial is measured.
            if (STBSerialNumAndroid != null && STBSerialNumAndroid.Length > 50)
            {
                return false;
            }
            if (AccountPIN == null || AccountPIN.Length > 4)
            {
                return false;
            }
            if (STBHardwareVersion == null || STBHardwareVersion.Length > 30)
            {
                return false;
            }
            if (STBSoftwareVersion == null || STBSoftwareVersion.Length > 30)
            {
                return false;
            }
            if (CASDeviceID != null && CASDeviceID.Length > 28)
            {
                return false;
            }
            if (STBName != null && STBName.Length > 20)
            {
                return false;
            }
            if (BEPDeviceTypeExternalID == null)
            {
                return false;
            }
            if (DeviceMDP == null)
            {
                return false;
            }
            return true;
        }

        public override XDocument Serialize(BTADocAutoConfig typedObject)
        {
            XDocument result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                XElement serialized;

                // The seven required values come first, in this order, regardless of where they
                // are declared.
                serialized = new XElement(TypeName,
                                               new XElement(PropertyIPAddress, typedObject.IPAddress),
                                               new XElement(PropertySTBSerialNum, typedObject.STBSerialNum),
                                               new XElement(PropertyAccountPIN, typedObject.AccountPIN),
                                               new XElement(PropertySTBHardwareVersion, typedObject.STBHardwareVersion),
                                               new XElement(PropertySTBSoftwareVersion, typedObject.STBSoftwareVersion),
                                               new XElement(PropertyBEPDeviceTypeExternalID, typedObject.BEPDeviceTypeExternalID),
                                               new XElement(PropertyDeviceMDP, typedObject.DeviceMDP.Name));

                // Optional elements are appended after the required ones, in the order Android
                // serial, CAS device id, STB name. Their position therefore depends on which of
                // them are set.
                if (typedObject.STBSerialNumAndroid != null)
                {
                    serialized.Add(new XElement(PropertySTBSerialNumAndroid, typedObject.STBSerialNumAndroid));
                }
                if (typedObject.CASDeviceID != null)
                {
                    serialized.Add(new XElement(PropertyCASDeviceID, typedObject.CASDeviceID));
                }
                if (typedObject.STBName != null)
                {
                    serialized.Add(new XElement(PropertySTBName, typedObject.STBName));
                }

                // The element is wrapped only after the optional appends, so the root receives the
                // complete AutoConfigDoc element.
                result = new XDocument(new XElement(BaseBTADoc<BTADocAutoConfig>.TypeName, serialized));
            }

            return result;
        }

        public override BTADocAutoConfig Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }
    }
}
