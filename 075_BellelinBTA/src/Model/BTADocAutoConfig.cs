namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

	/// <summary>
	/// Represents an AutoConfigDoc.
	/// </summary>
	public class BTADocAutoConfig : BaseBTADoc<BTADocAutoConfig>
	{
		#region Constants and Fields

		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "AutoConfigDoc";

		/// <summary>
		/// The IPAddress.
		/// </summary>
		internal const string PropertyIPAddress = "IPAddress";

		/// <summary>
		/// The STBSerialNum.
		/// </summary>
		internal const string PropertySTBSerialNum = "STBSerialNum";

		/// <summary>
		/// The STBSerialNumAndroid.
		/// </summary>
		internal const string PropertySTBSerialNumAndroid = "STBSerialNumAndroid";

		/// <summary>
		/// The AccountPIN.
		/// </summary>
		internal const string PropertyAccountPIN = "AccountPIN";

		/// <summary>
		/// The STBHardwareVersion.
		/// </summary>
		internal const string PropertySTBHardwareVersion = "STBHardwareVersion";

		/// <summary>
		/// The STBSoftwareVersion.
		/// </summary>
		internal const string PropertySTBSoftwareVersion = "STBSoftwareVersion";

		/// <summary>
		/// The CASDeviceID.
		/// </summary>
		internal const string PropertyCASDeviceID = "CASDeviceID";

		/// <summary>
		/// The STBName.
		/// </summary>
		internal const string PropertySTBName = "STBName";

		/// <summary>
		/// The BEPDeviceTypeExternalID.
		/// </summary>
		internal const string PropertyBEPDeviceTypeExternalID = "BEPDeviceTypeExternalID";

		/// <summary>
		/// The DeviceMDP.
		/// </summary>
		internal const string PropertyDeviceMDP = "DeviceMDP";
		#endregion


		#region Public Properties

		/// <summary>
		/// Gets or sets IPAddress.
		/// </summary>
		public string IPAddress { get; set; }

		/// <summary>
		/// Gets or sets STBSerialNum.
		/// </summary>
		public string STBSerialNum { get; set; }

		/// <summary>
		/// Gets or sets STBSerialNumAndroid.
		/// </summary>
		public string STBSerialNumAndroid { get; set; }

		/// <summary>
		/// Gets or sets AccountPIN.
		/// </summary>
		public string AccountPIN { get; set; }

		/// <summary>
		/// Gets or sets STBHardwareVersion.
		/// </summary>
		public string STBHardwareVersion { get; set; }

		/// <summary>
		/// Gets or sets STBSoftwareVersion.
		/// </summary>
		public string STBSoftwareVersion { get; set; }

		/// <summary>
		/// Gets or sets CASDeviceID.
		/// </summary>
		public string CASDeviceID { get; set; }

		/// <summary>
		/// Gets or sets STBName.
		/// </summary>
		public string STBName { get; set; }

		/// <summary>
		/// Gets or sets BEPDeviceTypeExternalID.
		/// </summary>
		public string BEPDeviceTypeExternalID { get; set; }
		/// <summary>
		/// Gets or sets DeviceMDP.
		/// </summary>
		public T_MDPName DeviceMDP { get; set; }
		#endregion


		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// Each mandatory field fails on null; length limits apply only where checked, and an
			// empty string passes every rule.
			if (this.IPAddress == null)
			{
				return false;
			}

			// Serial number is mandatory and at most 50 characters; 50 passes, 51 fails.
			if (this.STBSerialNum == null || this.STBSerialNum.Length > 50)
			{
				return false;
			}

			// Optional Android serial: null is allowed, otherwise the same 50-character cap
			// applies.
			if (this.STBSerialNumAndroid != null && this.STBSerialNumAndroid.Length > 50)
			{
				return false;
			}

			// PIN is mandatory and at most 4 characters; shorter values, including empty, pass.
			if (this.AccountPIN == null || this.AccountPIN.Length > 4)
			{
				return false;
			}

			// Hardware version is mandatory, capped at 30 characters.
			if (this.STBHardwareVersion == null || this.STBHardwareVersion.Length > 30)
			{
				return false;
			}

			// Software version is mandatory, capped at 30 characters.
			if (this.STBSoftwareVersion == null || this.STBSoftwareVersion.Length > 30)
			{
				return false;
			}

			// Optional CAS device id, capped at 28 characters when present.
			if (this.CASDeviceID != null && this.CASDeviceID.Length > 28)
			{
				return false;
			}

			// Optional box name, capped at 20 characters when present.
			if (this.STBName != null && this.STBName.Length > 20)
			{
				return false;
			}

			if (this.BEPDeviceTypeExternalID == null)
			{
				return false;
			}

			// DeviceMDP must be set because Serialize reads DeviceMDP.Value without a null check.
			if (this.DeviceMDP == null)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
		public override XDocument Serialize(BTADocAutoConfig typedObject)
		{
			XDocument document = null;
			if (typedObject != null)
			{
				if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Mandatory fields go first in a fixed order; optional ones are appended
				// afterwards, so element order differs from property order.
				var element = new XElement(TypeName,
                    new XElement(PropertyIPAddress, typedObject.IPAddress),
					new XElement(PropertySTBSerialNum, typedObject.STBSerialNum),
					new XElement(PropertyAccountPIN, typedObject.AccountPIN),
					new XElement(PropertySTBHardwareVersion, typedObject.STBHardwareVersion),
					new XElement(PropertySTBSoftwareVersion, typedObject.STBSoftwareVersion),
					new XElement(PropertyBEPDeviceTypeExternalID, typedObject.BEPDeviceTypeExternalID),
                    new XElement(PropertyDeviceMDP, typedObject.DeviceMDP.Value)
				);

				// Optional elements are omitted entirely when null, never written as empty
				// elements.
				if (typedObject.STBSerialNumAndroid != null)
				{
					element.Add(new XElement(PropertySTBSerialNumAndroid, typedObject.STBSerialNumAndroid));
				}

				if (typedObject.CASDeviceID != null)
				{
					element.Add(new XElement(PropertyCASDeviceID, typedObject.CASDeviceID));
				}

				if (typedObject.STBName != null)
				{
					element.Add(new XElement(PropertySTBName, typedObject.STBName));
				}

				// The AutoConfigDoc element is wrapped in the base root element to form the
				// document.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocAutoConfig>.TypeName, element)
                    );
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocAutoConfig Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
