namespace Bellelin.BTA.Model
{
	using System;
	using System.Linq;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
	/// Represents a document to delete a VoD from the user's watch list.
	/// </summary>
	public class BTADocDeleteFromWishList : BaseBTADoc<BTADocDeleteFromWishList>
	{
		#region Constants and Fields
		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "DeleteFromWishListDoc";

		/// <summary>
		/// The ID.
		/// </summary>
		internal const string PropertyId = "ID";

		#endregion


		#region Public Properties

		/// <summary>
		/// Gets or sets ID as indicated in WishList.
		/// </summary>
		public T_ID Id {get; set;}

		#endregion



		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
			// Validity rests on the conversion of Id to integer being non-null; Serialize reads
			// Id.Value once this passes.
			return (integer)(this.Id) != null;
		}

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
        public override XDocument Serialize(BTADocDeleteFromWishList typedObject)
		{
			XDocument document = null;
			// Null input returns a null document without throwing.
			if(typedObject != null)
			{
				if(!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }
				
				// Produces base root, then DeleteFromWishListDoc, then one ID element holding
				// Id.Value.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocDeleteFromWishList>.TypeName,
						new XElement(BTADocDeleteFromWishList.TypeName, 
							new XElement(PropertyId, typedObject.Id.Value)
					)));
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocDeleteFromWishList Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
