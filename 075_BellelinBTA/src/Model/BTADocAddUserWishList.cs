namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
	/// Represents a Document to add a VoD to the user's watch list.
	/// </summary>
	public class BTADocAddUserWishList : BaseBTADoc<BTADocAddUserWishList>
	{
		#region Constants and Fields
		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "AddUserWishListDoc";

		/// <summary>
		/// The VoDExtID.
		/// </summary>
		internal const string PropertyExternalVODId = "VoDExtID";

		#endregion


		#region Public Properties

		/// <summary>
		/// Gets or sets VoDExtID.
		/// </summary>
		public string ExternalVODId {get; set;}

		#endregion



		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// Only null is rejected; an empty string passes and is sent as an empty VoDExtID
			// element.
			return this.ExternalVODId != null;
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
        public override XDocument Serialize(BTADocAddUserWishList typedObject)
		{
			XDocument document = null;
			// A null typedObject returns a null document without validating.
			if(typedObject != null)
			{
				// Throws before building XML so an invalid request never reaches the wire.
				if(!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Produces base root, then AddUserWishListDoc, then a single VoDExtID element.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocAddUserWishList>.TypeName,
						new XElement(BTADocAddUserWishList.TypeName,
							new XElement(PropertyExternalVODId, typedObject.ExternalVODId)
					)));
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocAddUserWishList Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
