/*
 * Defines two registration payloads that wrap a device-info value and write it to XML; the second
 * also carries an optional DRM client device id. Each Serialize call validates its argument first,
 * so a missing or invalid device info stops serialization with an exception. It then places the
 * device-info output under a G_OtherDeviceRegistration wrapper and returns that wrapper's child
 * nodes. The two classes share the same wrapper and device-info element names but throw different
 * exception types when validation fails.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class G_51_OtherDeviceRegistration : IValidatable, ISerializer<G_51_OtherDeviceRegistration, IEnumerable<XNode>>
    {
        public const string TypeName = "G_OtherDeviceRegistration";

        public const string PropertyXDeviceInfo = "T_X-DeviceInfo";

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }
        
        #region IValidatable Members
        public bool Validate()
        {
            if (XDeviceInfo == null)
                return false;

            return XDeviceInfo.Validate();
        }
        #endregion

        #region ISerializer<G_51_OtherDeviceRegistration, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_51_OtherDeviceRegistration typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    // This variant throws InvalidDataContractException, whereas
                    // G_OtherDeviceRegistration throws InvalidOperationException, so a caller
                    // catching one type will not catch the other.
                    throw new InvalidDataContractException("Validate failed.");
                }

                // Validate has already ensured XDeviceInfo is non-null, so calling Serialize on it
                // here cannot hit a null reference; whatever it returns becomes the wrapper's
                // content.
                return new XElement(TypeName,
                    typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo)
                ).Nodes();
            }

            return null;
        }

        public G_51_OtherDeviceRegistration Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            // A non-matching argument becomes null through the as cast, and the typed overload
            // then returns null instead of throwing.
            return this.Serialize(typedObject as G_51_OtherDeviceRegistration);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion



    }

    public class G_OtherDeviceRegistration : IValidatable, ISerializer<G_OtherDeviceRegistration, IEnumerable<XNode>>
    {
        public const string TypeName = "G_OtherDeviceRegistration";

        public const string PropertyXDeviceInfo = "T_X-DeviceInfo";
        public const string PropertyDRMClientDeviceId = "DRMClientDeviceID";

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfo XDeviceInfo { get; set; }

        /// <summary>
        /// Optional: Validate does not look at it, and Serialize leaves it out when null.
        /// </summary>
        [DataMember(Name = PropertyDRMClientDeviceId)]
        public string DRMClientDeviceId { get; set; }
        
        #region IValidatable Members
        public bool Validate()
        {
            if (XDeviceInfo == null)
                return false;

            return XDeviceInfo.Validate();
        }
        #endregion

        #region ISerializer<G_OtherDeviceRegistration, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_OtherDeviceRegistration typedObject)
        {
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Content order is device info first, then DRMClientDeviceID. XElement skips a
                // null entry, so with no id only the device-info nodes come back.
                return new XElement(TypeName,
                    typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo),
                    typedObject.DRMClientDeviceId == null ?
                        (XElement)null : new XElement(PropertyDRMClientDeviceId, typedObject.DRMClientDeviceId)
                ).Nodes();
            }

            return null;
        }

        public G_OtherDeviceRegistration Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_OtherDeviceRegistration);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }
        #endregion



    }
}
