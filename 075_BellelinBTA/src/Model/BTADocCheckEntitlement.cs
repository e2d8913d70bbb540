namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

	/// <summary>
	/// Represents an EntitlementDoc.
	/// </summary>
	public class BTADocCheckEntitlement : BaseBTADoc<BTADocCheckEntitlement>
	{
		#region Constants and Fields

		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "EntitlementDoc";

		/// <summary>
		/// The AppExtID.
		/// </summary>
		internal const string PropertyAppExternalId = "AppExtID";

		#endregion


		#region Public Properties

		/// <summary>
		/// Gets or sets AppExtID.
		/// </summary>
		public string AppExternalId {get; set;}

		#endregion

		
		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// Only null fails; an empty AppExtID is accepted.
			return this.AppExternalId != null;
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
        public override XDocument Serialize(BTADocCheckEntitlement typedObject)
		{
			XDocument document = null;
			// Null input returns a null document without throwing.
			if(typedObject != null)
			{
				// Validation precedes construction so no document is built for an invalid request.
				if(!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Produces base root, then EntitlementDoc, then one AppExtID element.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocCheckEntitlement>.TypeName,
						new XElement(BTADocCheckEntitlement.TypeName,
							new XElement(PropertyAppExternalId, typedObject.AppExternalId)
					)));
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocCheckEntitlement Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
