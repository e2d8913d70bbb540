/*
 * Builds the UpdateDRMClientDoc request that changes a DRM client's registration. Validate ties
 * the session flag to the presence of SessionBasedDeviceID and requires exactly one capability
 * object. Serialize checks this, writes the session pair only when the flag is true, and appends
 * whichever capability is set. A null argument returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	public class BTADocUpdateDrmClientRegistration : BaseBTADoc<BTADocUpdateDrmClientRegistration>
	{
		public const string TypeName = "UpdateDRMClientDoc";
		public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
		public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
		public const string PropertyUpdateDrmClientCapabilityParameters = "UpdateDRMClientCapabilityParameters";
		public const string PropertyClearClientCapability = "ClearClientCapability";

		[DataMember(Name = PropertyIsSessionBasedRegistration)]
		public bool? IsSessionBasedRegistration { get; set; }

		//[C] This the identification of the device being unregistered, obtained in the method <BTADocRegisterDevice>
		[DataMember(Name = PropertySessionBasedDeviceId)]
		public string SessionBasedDeviceId { get; set; }

		//Update DRM Client Capability Parameters
		[DataMember(Name = PropertyUpdateDrmClientCapabilityParameters)]
		public T_UpdateDRMClientCapabilityParameters DrmClientCapability { get; set; }

		//[C] Clear Clear Client Capability. Required in VOD context only in case session based registration is false
		[DataMember(Name = PropertyClearClientCapability)]
		public T_ClearClientCapability ClearClientCapability { get; set; }

		public override bool Validate()
		{
			// Convert.ToBoolean treats a null flag as false, and ^ binds looser than !=. Any
			// mismatch is therefore rejected: a true flag with no id, or a null or false flag with
			// an id. For example, a null flag with id "abc" gives false ^ true, which is invalid.
			if (Convert.ToBoolean(IsSessionBasedRegistration) ^ SessionBasedDeviceId != null) return false;
			// Exactly one capability must be set; having both or neither fails.
			return DrmClientCapability != null ^ ClearClientCapability != null;
		}

		public override BTADocUpdateDrmClientRegistration Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		public override XDocument Serialize(BTADocUpdateDrmClientRegistration typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				// When the flag is false or null, neither session element is written, which is
				// consistent because Validate then guarantees SessionBasedDeviceId is null. The
				// absent capability adds nothing through the null-conditional call, and the
				// present one's Serialize result becomes content of UpdateDRMClientDoc.
				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUpdateDrmClientRegistration>.TypeName,
					new XElement(TypeName,
						typedObject.IsSessionBasedRegistration == true ?
						 	new XElement(PropertyIsSessionBasedRegistration, true) : null,
						 	typedObject.IsSessionBasedRegistration == true ?
						 	new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId) : null,
						typedObject.DrmClientCapability?.Serialize(typedObject.DrmClientCapability),
						typedObject.ClearClientCapability?.Serialize(typedObject.ClearClientCapability))));
			}
			return xdocument;
		}
	}
}
