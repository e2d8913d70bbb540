/*
 * Defines two identical set-top box registration payloads that write their seven string fields as
 * XML elements. Validation demands only a non-empty AccountPIN; every other field may be null.
 * Serialize builds a wrapper holding the fields in a fixed order (SerialNum, CASDeviceID, MAC,
 * AccountPIN, AccountNo, HWVersion, ESN) and returns just its child nodes, so the wrapper's
 * TypeName never appears in the output. SerialNum and AccountPIN are always written, while the
 * other five are written only when non-null.
 */
using Selberio.Core;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class G_51_STBRegistration : IValidatable, ISerializer<G_51_STBRegistration, IEnumerable<XNode>>
    {
        /// <summary>
        /// Used only to name the temporary wrapper whose children are returned, so its value does
        /// not reach the serialized nodes.
        /// </summary>
        public const string TypeName = "G_NonSTBDeviceRegistration";

        public const string PropertySerialNumber = "SerialNum";
        public const string PropertyCASDeviceId = "CASDeviceID";
        public const string PropertyMAC = "MAC";
        public const string PropertyAccountPin = "AccountPIN";
        public const string PropertyAccountNumber = "AccountNo";
        public const string PropertyHardwareVersion = "HWVersion";
        public const string PropertyESN = "ESN";

        [DataMember(Name = PropertySerialNumber)]
        public string SerialNumber { get; set; }

        [DataMember(Name = PropertyCASDeviceId)]
        public string CASDeviceId { get; set; }

        [DataMember(Name = PropertyMAC)]
        public string MAC { get; set; }

        [DataMember(Name = PropertyAccountPin)]
        public string AccountPIN { get; set; }

        [DataMember(Name = PropertyAccountNumber)]
        public string AccountNumber { get; set; }

        [DataMember(Name = PropertyHardwareVersion)]
        public string HardwareVersion { get; set; }

        [DataMember(Name = PropertyESN)]
        public string ElectronicSerialNumber { get; set; }
        
        #region IValidatable Members
        /// <summary>
        /// Both null and the empty string are rejected for AccountPIN. SerialNumber is not checked
        /// here, even though Serialize always emits it.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrEmpty(AccountPIN))
                return false;

            return true;
        }
        #endregion

        #region ISerializer<G_51_STBRegistration, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_51_STBRegistration typedObject)
        {
            if (typedObject != null)
            {
                // Failing validation throws before any element is built, so a caller gets either
                // the full node list or an exception, never a partial result.
                if(!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Example: AccountPIN 9, MAC m1 and the rest null yield an empty SerialNum
                // element, a MAC element with text m1 and an AccountPIN element with text 9. The
                // null optional fields become null XElements, which are skipped entirely.
                return new XElement(TypeName,
                    new XElement(PropertySerialNumber, typedObject.SerialNumber),
                    typedObject.CASDeviceId == null ?
                        (XElement)null : new XElement(PropertyCASDeviceId, typedObject.CASDeviceId),
                    typedObject.MAC == null ?
                        (XElement)null : new XElement(PropertyMAC, typedObject.MAC),
                    new XElement(PropertyAccountPin, typedObject.AccountPIN),
                    typedObject.AccountNumber == null ?
                        (XElement)null : new XElement(PropertyAccountNumber, typedObject.AccountNumber),
                    typedObject.HardwareVersion == null ?
                        (XElement)null : new XElement(PropertyHardwareVersion, typedObject.HardwareVersion),
                    typedObject.ElectronicSerialNumber == null ?
                        (XElement)null : new XElement(PropertyESN, typedObject.ElectronicSerialNumber)
                ).Nodes();
            }
            
            // A null argument yields null rather than an empty sequence, so callers must check
            // before enumerating.
            return null;
        }

        public G_51_STBRegistration Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            // The as cast turns any other type into null, which the typed overload returns as
            // null.
            return this.Serialize(typedObject as G_51_STBRegistration);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion



    }

    /// <summary>
    /// Matches G_51_STBRegistration member for member, so both produce identical nodes for
    /// identical values; editing one alone makes their output differ.
    /// </summary>
    public class G_STBRegistration : IValidatable, ISerializer<G_STBRegistration, IEnumerable<XNode>>
    {
        public const string TypeName = "G_NonSTBDeviceRegistration";

        public const string PropertySerialNumber = "SerialNum";
        public const string PropertyCASDeviceId = "CASDeviceID";
        public const string PropertyMAC = "MAC";
        public const string PropertyAccountPin = "AccountPIN";
        public const string PropertyAccountNumber = "AccountNo";
        public const string PropertyHardwareVersion = "HWVersion";
        public const string PropertyESN = "ESN";

        [DataMember(Name = PropertySerialNumber)]
        public string SerialNumber { get; set; }

        [DataMember(Name = PropertyCASDeviceId)]
        public string CASDeviceId { get; set; }

        [DataMember(Name = PropertyMAC)]
        public string MAC { get; set; }

        [DataMember(Name = PropertyAccountPin)]
        public string AccountPIN { get; set; }

        [DataMember(Name = PropertyAccountNumber)]
        public string AccountNumber { get; set; }

        [DataMember(Name = PropertyHardwareVersion)]
        public string HardwareVersion { get; set; }

        [DataMember(Name = PropertyESN)]
        public string ElectronicSerialNumber { get; set; }
        
        #region IValidatable Members
        /// <summary>
        /// Same rule as the other class: a non-empty AccountPIN is the only requirement.
        /// </summary>
        public bool Validate()
        {
            if (string.IsNullOrEmpty(AccountPIN))
                return false;

            return true;
        }
        #endregion

        #region ISerializer<G_STBRegistration, IEnumerable<XNode>> Members
        public IEnumerable<XNode> Serialize(G_STBRegistration typedObject)
        {
            if (typedObject != null)
            {
                if(!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Elements appear in argument order, and null optional entries are dropped without
                // leaving a gap.
                return new XElement(TypeName,
                    new XElement(PropertySerialNumber, typedObject.SerialNumber),
                    typedObject.CASDeviceId == null ?
                        (XElement)null : new XElement(PropertyCASDeviceId, typedObject.CASDeviceId),
                    typedObject.MAC == null ?
                        (XElement)null : new XElement(PropertyMAC, typedObject.MAC),
                    new XElement(PropertyAccountPin, typedObject.AccountPIN),
                    typedObject.AccountNumber == null ?
                        (XElement)null : new XElement(PropertyAccountNumber, typedObject.AccountNumber),
                    typedObject.HardwareVersion == null ?
                        (XElement)null : new XElement(PropertyHardwareVersion, typedObject.HardwareVersion),
                    typedObject.ElectronicSerialNumber == null ?
                        (XElement)null : new XElement(PropertyESN, typedObject.ElectronicSerialNumber)
                ).Nodes();
            }
            
            // Null in, null out, as with the other serializers in this model.
            return null;
        }

        public G_STBRegistration Deserialize(IEnumerable<XNode> serialized)
        {
            throw new NotImplementedException();
        }
        #endregion

        #region ISerializer Members
        public object Serialize(object typedObject)
        {
            return this.Serialize(typedObject as G_STBRegistration);
        }

        public object Deserialize(object serialized)
        {
            return this.Deserialize(serialized as IEnumerable<XNode>);
        }

        #endregion



    }
}
