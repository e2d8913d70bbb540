/*
 * Builds the UpdateDeviceDoc request that reports a device's name, address and software version
 * plus one device-specific group. Two document classes share that element name; they differ in the
 * set-top-box group they use, and only one has an optional DRMClientDeviceID. Validate requires
 * SWVersion, and the first non-null group must pass its own check; Serialize throws when
 * validation fails. Each group class returns the child nodes of a temporary wrapper element, so
 * only those children land in the document and the wrapper name is never written. Optional values
 * are dropped by passing null content, which LINQ to XML skips.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// The variant of the request whose set-top-box group also carries ESN and VQII. It has no
	/// DRMClientDeviceID.
	/// </summary>
	public class BTADocUpdateDevice_v51 : BaseBTADoc<BTADocUpdateDevice_v51>
	{
		public const string TypeName = "UpdateDeviceDoc";
		public const string PropertyDeviceName = "DeviceName";
		public const string PropertyIpAddress = "IPAddress";
		public const string PropertySoftwareVersion = "SWVersion";
		/// <summary>
		/// These group names are used only as DataMember names. The XML for each group comes from
		/// the group's own Serialize.
		/// </summary>
		public const string PropertyPersonalDeviceUpdate = "G_PersonalDeviceUpdate";
		public const string PropertySetTopBoxDeviceUpdate = "G_STBDeviceUpdate";
		public const string PropertySessionBasedDeviceUpdate = "G_SessionBasedDeviceUpdate";
		//Parameters for personal devices, it includes contents for phone, tablet and PC devices
		//Doc3 v2.21
		[DataMember(Name = PropertyDeviceName)]
		public string DeviceName { get; set; }

		[DataMember(Name = PropertySoftwareVersion)]
		public string SoftwareVersion { get; set; }

		[DataMember(Name = PropertyIpAddress)]
		public string IpAddress { get; set; }

		[DataMember(Name = PropertyPersonalDeviceUpdate)]
		public G_PersonalDeviceUpdate PersonalDeviceUpdate { get; set; }

		[DataMember(Name = PropertySetTopBoxDeviceUpdate)]
		public G_STBDeviceUpdate_v51 SetTopBoxDeviceUpdate { get; set; }

		[DataMember(Name = PropertySessionBasedDeviceUpdate)]
		public G_SessionBasedDeviceUpdate SessionBasedDeviceUpdate { get; set; }

		/// <summary>
		/// Requires SoftwareVersion, then checks the groups in the order personal, set-top box,
		/// session-based, and the first non-null one decides the result. For example, a personal
		/// group with a null X-DeviceInfo makes the document invalid even if a valid set-top-box
		/// group is also set.
		/// </summary>
		public override bool Validate()
		{
			//The version of the device SW.
			if (SoftwareVersion == null)
			{
				return false;
			}

			if (PersonalDeviceUpdate != null)
				return PersonalDeviceUpdate.Validate();
			else if (SetTopBoxDeviceUpdate != null)
				return SetTopBoxDeviceUpdate.Validate();
			else if (SessionBasedDeviceUpdate != null)
				return SessionBasedDeviceUpdate.Validate();

				// Reached when no group is set, so a document with only a name and version is
				// rejected.
				return false;
		}

		public override XDocument Serialize(BTADocUpdateDevice_v51 typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}
				// Optional DeviceName and IPAddress come before the mandatory SWVersion, and an
				// unset group adds nothing through the null-conditional call. The set-top-box call
				// binds to Serialize(object), because no typed overload accepts
				// G_STBDeviceUpdate_v51. Its returned node sequence is still flattened into
				// UpdateDeviceDoc.
				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUpdateDevice_v51>.TypeName,
						new XElement(TypeName,
								typedObject.DeviceName != null ? new XElement(PropertyDeviceName, typedObject.DeviceName) : null,
								typedObject.IpAddress != null ? new XElement(PropertyIpAddress, typedObject.IpAddress) : null,
								new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),
								//ONLY one of the following elements must be present, depending on the type of device
								typedObject.PersonalDeviceUpdate?.Serialize(typedObject.PersonalDeviceUpdate),
								typedObject.SetTopBoxDeviceUpdate?.Serialize(typedObject.SetTopBoxDeviceUpdate),
								typedObject.SessionBasedDeviceUpdate?.Serialize(typedObject.SessionBasedDeviceUpdate))));

			}

			return xdocument;
		}
		public override BTADocUpdateDevice_v51 Deserialize(XDocument xdocument)
		{
			throw new System.NotImplementedException();
		}
	}

	/// <summary>
	/// The same request without the extra set-top-box fields. It adds an optional DRMClientDeviceID
	/// element after the group.
	/// </summary>
	public class BTADocUpdateDevice : BaseBTADoc<BTADocUpdateDevice>
	{
		public const string TypeName = "UpdateDeviceDoc";
		public const string PropertyDeviceName = "DeviceName";
		public const string PropertyIpAddress = "IPAddress";
		public const string PropertySoftwareVersion = "SWVersion";
		public const string PropertyPersonalDeviceUpdate = "G_PersonalDeviceUpdate";
		public const string PropertySetTopBoxDeviceUpdate = "G_STBDeviceUpdate";
		public const string PropertySessionBasedDeviceUpdate = "G_SessionBasedDeviceUpdate";
		public const string PropertyDRMClientDeviceId = "DRMClientDeviceID";

		//Parameters for personal devices, it includes contents for phone, tablet and PC devices
        //Doc3 v2.21
		[DataMember(Name = PropertyDeviceName)]
		public string DeviceName { get; set; }

		[DataMember(Name = PropertySoftwareVersion)]
		public string SoftwareVersion { get; set; }

		[DataMember(Name = PropertyIpAddress)]
		public string IpAddress { get; set; }

		[DataMember(Name = PropertyPersonalDeviceUpdate)]
		public G_PersonalDeviceUpdate PersonalDeviceUpdate { get; set; }

		[DataMember(Name = PropertySetTopBoxDeviceUpdate)]
		public G_STBDeviceUpdate SetTopBoxDeviceUpdate { get; set; }

		[DataMember(Name = PropertySessionBasedDeviceUpdate)]
		public G_SessionBasedDeviceUpdate SessionBasedDeviceUpdate { get; set; }

		[DataMember(Name = PropertyDRMClientDeviceId)]
		public string DRMClientDeviceId { get; set; }


		/// <summary>
		/// Same rule as the v51 class: SWVersion is checked first, then the first non-null group
		/// decides.
		/// </summary>
		public override bool Validate()
		{
			//The version of the device SW.
			if (SoftwareVersion == null)
			{
				return false;
			}

			if (PersonalDeviceUpdate != null)
				return PersonalDeviceUpdate.Validate();
			else if (SetTopBoxDeviceUpdate != null)
				return SetTopBoxDeviceUpdate.Validate();
			else if (SessionBasedDeviceUpdate != null)
				return SessionBasedDeviceUpdate.Validate();

			return false;
		}

		public override XDocument Serialize(BTADocUpdateDevice typedObject)
		{
			XDocument xdocument = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate())
				{
					throw new InvalidOperationException("Validate failed.");
				}
				// Elements appear in the order DeviceName, IPAddress, SWVersion, the group's
				// nodes, then DRMClientDeviceID. For example, SoftwareVersion "2.1" with a
				// set-top-box group whose HardwareVersion is "A" gives
				// <UpdateDeviceDoc><SWVersion>2.1</SWVersion><HWVersion>A</HWVersion></UpdateDeviceDoc>.
				// HWVersion sits directly under UpdateDeviceDoc because the group wrapper is
				// dropped.
				xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUpdateDevice>.TypeName,
						new XElement(TypeName,
								typedObject.DeviceName != null ? new XElement(PropertyDeviceName, typedObject.DeviceName) : null,
								typedObject.IpAddress != null ? new XElement(PropertyIpAddress, typedObject.IpAddress) : null,
								new XElement(PropertySoftwareVersion, typedObject.SoftwareVersion),
								//ONLY one of the following elements must be present, depending on the type of device
								typedObject.PersonalDeviceUpdate?.Serialize(typedObject.PersonalDeviceUpdate),
								typedObject.SetTopBoxDeviceUpdate?.Serialize(typedObject.SetTopBoxDeviceUpdate),
								typedObject.SessionBasedDeviceUpdate?.Serialize(typedObject.SessionBasedDeviceUpdate),
								//ONLY IF the device registered is an STB, MUST this element be present
								typedObject.DRMClientDeviceId == null ? null : new XElement(PropertyDRMClientDeviceId, typedObject.DRMClientDeviceId))));

			}

			return xdocument;
		}
		public override BTADocUpdateDevice Deserialize(XDocument xdocument)
		{
			throw new System.NotImplementedException();
		}
	}

	/// <summary>
	/// The personal-device group, consisting of one X-DeviceInfo element whose content comes from
	/// T_XDeviceInfoUpdate's own serializer.
	/// </summary>
	public class G_PersonalDeviceUpdate : IValidatable, ISerializer<G_PersonalDeviceUpdate, System.Collections.Generic.IEnumerable<XNode>>, ISerializer
	{
		public const string TypeName = "G_PersonalDeviceUpdate";
		public const string PropertyXDeviceInfo = "X-DeviceInfo";

		[DataMember(Name = PropertyXDeviceInfo)]
		public T_XDeviceInfoUpdate XDeviceInfo { get; set; }

		/// <summary>
		/// Invalid without X-DeviceInfo. Otherwise it defers to that object's own Validate.
		/// </summary>
		public bool Validate()
		{
			if (XDeviceInfo == null)
			{
				return false;
			}

			return this.XDeviceInfo.Validate();
		}

		#region Serialization

		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> Serialize(G_PersonalDeviceUpdate typedObject)
		{
			// Builds from this instance's XDeviceInfo, not from the argument, and returns only the
			// wrapper's child nodes. The caller therefore receives the X-DeviceInfo element with
			// no G_PersonalDeviceUpdate parent. XDeviceInfo must be non-null; Validate ensures
			// this when the document is validated first.
			return (new XElement(TypeName, new XElement(PropertyXDeviceInfo, XDeviceInfo.Serialize(XDeviceInfo)))).Nodes();
		}

		public G_PersonalDeviceUpdate Deserialize(System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> serialized)
		{
			throw new NotImplementedException();
		}

		public object Serialize(object typedObject)
		{
			// Object-typed bridge for ISerializer. The as-cast passes null for an argument of any
			// other type.
			return Serialize(typedObject as G_PersonalDeviceUpdate);
		}

		public object Deserialize(object serialized)
		{
			// Same bridge for the reverse direction. A value that is not a node sequence arrives
			// as null.
			return Deserialize(serialized as System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode>);
		}

		#endregion
	}

	/// <summary>
	/// The session-based group: a mandatory SessionBasedDeviceID, an optional lifetime and an
	/// optional X-DeviceInfo.
	/// </summary>
	public class G_SessionBasedDeviceUpdate : IValidatable, ISerializer<G_SessionBasedDeviceUpdate, System.Collections.Generic.IEnumerable<XNode>>, ISerializer
	{
		public const string TypeName = "G_SessionBasedDeviceUpdate";
		public const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";
		public const string PropertySessionDeviceIdLifeTime = "SessionDeviceIDLifeTime";
		public const string PropertyXDeviceInfo = "X-DeviceInfo";

        [DataMember(Name = PropertySessionBasedDeviceId)]
        public string SessionBasedDeviceId { get; set; }

        [DataMember(Name = PropertySessionDeviceIdLifeTime)]
        public int? SessionDeviceIdLifeTime { get; set; }

        [DataMember(Name = PropertyXDeviceInfo)]
        public T_XDeviceInfoUpdate XDeviceInfo { get; set; }

		/// <summary>
		/// Only the session id is required. The lifetime and X-DeviceInfo are not checked, and
		/// X-DeviceInfo's own Validate is not called here.
		/// </summary>
		public bool Validate()
		{
			if (SessionBasedDeviceId == null)
			{
				return false;
			}


			return true;
		}

		#region Serialization

		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> Serialize(G_SessionBasedDeviceUpdate typedObject)
		{
			// Reads HasValue from this instance but the values from the argument. The callers in
			// this file pass the instance itself, so both agree. A lifetime of 3600 yields
			// <SessionDeviceIDLifeTime>3600</SessionDeviceIDLifeTime>, and a null lifetime or
			// X-DeviceInfo is left out.
			return (new XElement(TypeName, 
                new XElement(PropertySessionBasedDeviceId, typedObject.SessionBasedDeviceId),
                SessionDeviceIdLifeTime.HasValue ? new XElement(PropertySessionDeviceIdLifeTime, typedObject.SessionDeviceIdLifeTime) : null,
                typedObject.XDeviceInfo == null ? null : new XElement(PropertyXDeviceInfo, typedObject.XDeviceInfo.Serialize(typedObject.XDeviceInfo)))).Nodes();
		}

		public G_SessionBasedDeviceUpdate Deserialize(System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> serialized)
		{
			throw new NotImplementedException();
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_SessionBasedDeviceUpdate);
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode>);
		}

		#endregion
	}

	/// <summary>
	/// The set-top-box group for the v51 request: mandatory HWVersion plus optional ESN and VQII.
	/// Its typed serializer interface is declared over G_PersonalDeviceUpdate, so its typed methods
	/// take and return that type.
	/// </summary>
	public class G_STBDeviceUpdate_v51 : IValidatable, ISerializer<G_PersonalDeviceUpdate, System.Collections.Generic.IEnumerable<XNode>>, ISerializer
	{
		public const string TypeName = "G_STBDeviceUpdate";
		public const string PropertyHardwareVersion = "HWVersion";
		public const string PropertyESN = "ESN";
		public const string PropertyVideoQualityInterest = "VQII";

		[DataMember(Name = PropertyHardwareVersion)]
		public string HardwareVersion { get; set; }

		[DataMember(Name = PropertyESN)]
		public string ElectronicSerialNumber { get; set; }

		[DataMember(Name = PropertyVideoQualityInterest)]
		public T_VQI VideoQualityInterest { get; set; }
		
		/// <summary>
		/// Only HardwareVersion is required. ESN and VQII may be null.
		/// </summary>
		public bool Validate()
		{
			if (HardwareVersion == null)
			{
				return false;
			}

			return true;
		}

		#region Serialization

		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> Serialize(G_PersonalDeviceUpdate typedObject)
		{
			// Ignores the argument and reads this instance's fields, so it still produces output
			// when reached through Serialize(object) with a null argument. VQII is written from
			// VideoQualityInterest.Name.
			return (new XElement(TypeName,
				new XElement(PropertyHardwareVersion, HardwareVersion),
				ElectronicSerialNumber == null ? null : new XElement(PropertyESN, ElectronicSerialNumber),
				VideoQualityInterest == null ? null : new XElement(PropertyVideoQualityInterest, VideoQualityInterest.Name))).Nodes();
		}

		public G_PersonalDeviceUpdate Deserialize(System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> serialized)
		{
			throw new NotImplementedException();
		}

		public object Serialize(object typedObject)
		{
			// The as-cast yields null for a G_STBDeviceUpdate_v51 argument, which the typed
			// overload does not read.
			return Serialize(typedObject as G_PersonalDeviceUpdate);
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode>);
		}

		#endregion
	}

	/// <summary>
	/// The plain set-top-box group for BTADocUpdateDevice, holding only HWVersion.
	/// </summary>
	public class G_STBDeviceUpdate : IValidatable, ISerializer<G_PersonalDeviceUpdate, System.Collections.Generic.IEnumerable<XNode>>, ISerializer
	{
		public const string TypeName = "G_STBDeviceUpdate";
		public const string PropertyHardwareVersion = "HWVersion";

		[DataMember(Name = PropertyHardwareVersion)]
		public string HardwareVersion { get; set; }
		
		/// <summary>
		/// Only HardwareVersion is required.
		/// </summary>
		public bool Validate()
		{
			if (HardwareVersion == null)
			{
				return false;
			}

			return true;
		}

		#region Serialization


		public System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> Serialize(G_PersonalDeviceUpdate typedObject)
		{
			// Emits just the HWVersion element from this instance; the argument is unused.
			return (new XElement(TypeName,
				new XElement(PropertyHardwareVersion, HardwareVersion))).Nodes();
		}

		public G_PersonalDeviceUpdate Deserialize(System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode> serialized)
		{
			throw new NotImplementedException();
		}

		public object Serialize(object typedObject)
		{
			return Serialize(typedObject as G_PersonalDeviceUpdate);
		}

		public object Deserialize(object serialized)
		{
			return Deserialize(serialized as System.Collections.Generic.IEnumerable<System.Xml.Linq.XNode>);
		}

		#endregion
	}
}
