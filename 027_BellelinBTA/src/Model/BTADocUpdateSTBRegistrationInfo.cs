#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Linq;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the BTV update STB registration info document.
    /// </summary>
    public class BTADocUpdateSTBRegistrationInfo : BaseBTADoc<BTADocUpdateSTBRegistrationInfo>
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('UpdateSTBRegistrationInfoDoc').
        /// </summary>
        public const string TypeName = "UpdateSTBRegistrationInfoDoc";

        /// <summary>
        /// The wire property name as defined in the communication interface ('IPAddress').
        /// </summary>
        public const string PropertyIPAddress = "IPAddress";

        /// <summary>
        /// The wire property name as defined in the communication interface ('STBSoftwareVersion').
        /// </summary>
        public const string PropertySTBSoftwareVersion = "STBSoftwareVersion";

        /// <summary>
        /// The wire property name as defined in the communication interface ('CASDeviceID').
        /// </summary>
        public const string PropertyCASDeviceID = "CASDeviceID";

        /// <summary>
        /// The wire property name as defined in the communication interface ('STBName').
        /// </summary>
        public const string PropertySTBName = "STBName";

        /// <summary>
        /// The wire property name as defined in the communication interface ('ESN').
        /// </summary>
        public const string PropertyESN = "ESN";

        #endregion

        #region - Properties -

        /// <summary>
        /// IP address of the STB.
        /// </summary>
        [DataMember(Name = PropertyIPAddress)]
        public string IPAddress { get; set; }

        /// <summary>
        /// The software version of the STB.
        /// </summary>
        [DataMember(Name = PropertySTBSoftwareVersion)]
        public string STBSoftwareVersion { get; set; }

        /// <summary>
        /// The Conax device identifier.
        /// This is a string as defined by the CA provider - variable length; received from the STBClientLib; including, 
        /// for example, SoCID, CA SN, Release Number, ChipSetType, STBModel, Extra information.
        /// </summary>
        [DataMember(Name = PropertyCASDeviceID)]
        public string CASDeviceID { get; set; }

        /// <summary>
        /// The STBName.
        /// </summary>
        [DataMember(Name = PropertySTBName)]
        public string STBName { get; set; }

        /// <summary>
        /// The ESN.
        /// </summary>
        [DataMember(Name = PropertyESN)]
        public string ESN { get; set; } /* optional */

        #endregion
        #region - IValidatable Impl. -

        /// <summary>
        /// Determine whether the document has valid contents.
        /// </summary>
        /// <returns>
        /// Flag indicating whether the value passes validation.
        /// </returns>
        public override bool Validate()
        {
            // IP address must be present but its format and length are not checked.
            if (this.IPAddress == null)
            {
                return false;
            }

            // Length limits count UTF-16 chars: a 30-char version passes, 31 fails. An empty
            // string passes.
            if (this.STBSoftwareVersion == null || this.STBSoftwareVersion.Length > 30)
            {
                return false;
            }

            // CASDeviceID is capped at 28 chars; null fails, empty passes.
            if (this.CASDeviceID == null || this.CASDeviceID.Length > 28)
            {
                return false;
            }

            // STBName is capped at 20 chars; null fails, empty passes.
            if (this.STBName == null || this.STBName.Length > 20)
            {
                return false;
            }

            // ESN is optional and unbounded, so it is never checked.
            return true;
        }

        #endregion

        #region - ISerializer (partial) Impl. -

        /// <summary>
        /// Serializes a typed object instance to a wire XML document taking in account the
        /// cardinality defined by the wire interface.
        /// </summary>
        /// <param name="typedObject">
        /// The typed object in question.
        /// </param>
        /// <returns>
        /// The XML representation of the typed object.
        /// </returns>
        public override XDocument Serialize(BTADocUpdateSTBRegistrationInfo typedObject)
        {
            // A null input returns null rather than throwing.
            XDocument result = null;

            if (typedObject != null)
            {
                // Any null required field or over-length value throws before XML is built.
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                // Built as a standalone document first so the optional ESN can be appended after
                // the required children, keeping element order IPAddress, STBSoftwareVersion,
                // CASDeviceID, STBName, ESN.
                var esn = new XDocument(
                    new XElement(TypeName,

                        // Required.
                        new XElement(PropertyIPAddress, typedObject.IPAddress),

                        // Required.
                        new XElement(PropertySTBSoftwareVersion, typedObject.STBSoftwareVersion),

                        // Required.
                        new XElement(PropertyCASDeviceID, typedObject.CASDeviceID),

                        // Required.
                        new XElement(PropertySTBName, typedObject.STBName)));

                // Optional.
                if (typedObject.ESN != null)
                {
                    // Root is always set here because the document was constructed with a root
                    // element just above.
                    esn.Root?.Add(new XElement(PropertyESN, typedObject.ESN));
                }

                // Adding esn.Root, which already has a parent, makes LINQ to XML clone it into the
                // new wrapper.
                result = new XDocument(
                    new XElement(BaseBTADoc<BTADocUpdateSTBRegistrationInfo>.TypeName,
                        esn.Root));
            }

            // Null only when typedObject was null.
            return result;
        }
        
        /// <summary>
        /// Deserializes an XML wire document as defined by the BTV wire API to a typed object instance.
        /// </summary>
        /// <param name="xdocument">
        /// The XML wire representation of the document.
        /// </param>
        /// <returns>
        /// The typed object instance.
        /// </returns>
        public override BTADocUpdateSTBRegistrationInfo Deserialize(XDocument xdocument)
        {
            // This document is send-only; deserialization always throws.
            throw new NotSupportedException();
        }
        #endregion
    }

}
#pragma warning restore 1591
