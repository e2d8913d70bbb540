/*
 * Builds the XML for a DRM client registration update, in which exactly one of two capability
 * objects must be present and valid. The optional session fields are written beside that object
 * under an UpdateDRMClientDoc element inside the base document element. Validate gates Serialize,
 * which throws on failure and returns null for a null argument.
 */
using Bellelin.Core;
using System;
using System.Xml.Linq;
using Bellelin.Core.Specifications.W3C;

namespace Bellelin.BTA.Model
{
    public class BTADocUpdateDrmClientRegistration : BaseBTADoc<BTADocUpdateDrmClientRegistration>
    {
        internal const String TypeName = "UpdateDRMClientDoc";
        internal const String PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
        internal const String PropertySessionBasedDeviceId = "SessionBasedDeviceID";
        internal const String PropertyUpdateDrmClientCapabilityParameters = "UpdateDRMClientCapabilityParameters";
        internal const String PropertyClearClientCapability = "ClearClientCapability";
        
        public bool? IsSessionBasedRegistration { get; set;}
        public string SessionBasedDeviceId { get; set;}
        public T_UpdateDRMClientCapabilityParameters DrmClientCapability { get; set;}
        public T_ClearClientCapability ClearClientCapability { get; set; }

        public override bool Validate()
        {
            // Exactly one of the two capability objects may be set; having both or neither fails
            // the XOR check.
            if (!(this.DrmClientCapability != null ^ this.ClearClientCapability != null))
            {
                return false;
            }

            if (this.DrmClientCapability != null)
            {
                return this.DrmClientCapability.IsValid();
            }
            else
            {
                return this.ClearClientCapability.IsValid();
            }
        }

        public override XDocument Serialize(BTADocUpdateDrmClientRegistration typedObject)
        {
            XDocument rval = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                rval = new XDocument(new XElement(BaseBTADoc<BTADocUpdateDrmClientRegistration>.TypeName,
                             new XElement(TypeName,
                                    typedObject.IsSessionBasedRegistration == null ? null : new XElement(PropertyIsSessionBasedRegistration, typedObject.IsSessionBasedRegistration),
                                    typedObject.SessionBasedDeviceId == null ? null : new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId),
                                    typedObject.DrmClientCapability?.Serialize(typedObject.DrmClientCapability),
                                    typedObject.ClearClientCapability?.Serialize(typedObject.ClearClientCapability)
                 )));
            }

            return rval;
		}

		public override BTADocUpdateDrmClientRegistration Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
    }
}
