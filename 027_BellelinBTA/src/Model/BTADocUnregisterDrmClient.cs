using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Builds the UnregisterDRMClientDoc request for either a session-based or a device-based DRM
	/// client.
	/// </summary>
	public class BTADocUnregisterDrmClient : BaseBTADoc<BTADocUnregisterDrmClient>
	{
		public const string TypeName = "UnregisterDRMClientDoc";
		public const string PropertyIsSessionBasedRegistration = "SessionBasedRegistration";
		public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
		public const string PropertyDrmClientInstanceId = "DRMClientInstanceID";
		public const string PropertyDrmClientDeviceId = "DRMClientDeviceID";
		public const string PropertyClearClientInstanceId = "ClearClientInstanceID";

		/// <summary>
		///     Unregister a session-based DRM client
		/// </summary>
		[DataMember(Name = PropertyIsSessionBasedRegistration)]
		public bool? IsSessionBasedRegistration { get; set; }

		//[C] This the identification of the device being unregistered, obtained in the method <BTADocRegisterDevice>. 
		//On need more to be: At least: 	*[C:MandatoryIfForDevice]: Unregister a DRM client which does not support session based devices

		[DataMember(Name = PropertySessionBasedDeviceId)]
		public string SessionBasedDeviceId { get; set; }

		//[C] This ID should be returned from previous <BTADocRegisterDevice>
		//This MUST not be present if this registration is a session based one		
		[DataMember(Name = PropertyDrmClientInstanceId)]
		public string DrmClientInstanceId { get; set; }

		//[C] This is the DRM Device ID for which the registration wishes to associate with.
		//This MUST not be present if this registration is a session based one
		//On need more to be: At least:	*[C:MandatoryIfForDevice]: Unregister a Clear Content Decrypted
		[DataMember(Name = PropertyDrmClientDeviceId)]
		public string DrmClientDeviceId { get; set; }

		//[C] This ID should be returned from previous <BTADocRegisterDevice>
		//This MUST not be present if this registration is a session based one
		[DataMember(Name = PropertyClearClientInstanceId)]
		public string ClearClientInstanceId { get; set; }

		public override bool Validate()
		{
			// The session flag and SessionBasedDeviceID must go together: true needs an ID, and
			// false or null must have none. A null flag counts as false.
			if (Convert.ToBoolean(IsSessionBasedRegistration) ^ SessionBasedDeviceId != null) { 
				return false; 
			}

			// Exactly one identification is allowed: both DrmClientInstanceID and
			// DRMClientDeviceID, or ClearClientInstanceID alone. Setting all three, or none,
			// fails.
			return (DrmClientInstanceId != null && DrmClientDeviceId != null) ^ ClearClientInstanceId != null;
		}

		public override XDocument Serialize(BTADocUnregisterDrmClient typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}

				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUnregisterDrmClient>.TypeName,
					new XElement(TypeName,
						typedObject.IsSessionBasedRegistration == true ?
						 new XElement(PropertyIsSessionBasedRegistration, true) : null,
						 typedObject.IsSessionBasedRegistration == true ?
						 	new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId) : null,
						 typedObject.DrmClientInstanceId == null ? 
						 	null : new XElement(PropertyDrmClientInstanceId, typedObject.DrmClientInstanceId),
						 typedObject.DrmClientDeviceId == null ?
						 	null : new XElement(PropertyDrmClientDeviceId, typedObject.DrmClientDeviceId),
						 typedObject.ClearClientInstanceId == null ?
						 	null : new XElement(PropertyClearClientInstanceId, typedObject.ClearClientInstanceId))));
			}
			return xdocument;
		}

		public override BTADocUnregisterDrmClient Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}
	}
}
