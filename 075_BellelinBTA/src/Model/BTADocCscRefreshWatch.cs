namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

	/// <summary>
	/// Represents a CscRefreshWatchDoc.
	/// </summary>
	public class BTADocCscRefreshWatch : BaseBTADoc<BTADocCscRefreshWatch>
	{
		#region Constants and Fields

		/// <summary>
		/// The TypeName.
		/// </summary>
		internal const string TypeName = "CscRefreshWatchDoc";
		
		/// <summary>
		/// The CSCUniqueID.
		/// </summary>
		internal const string PropertyUniqueId = "CSCUniqueID";
		#endregion


		#region Public Properties
		/// <summary>
		/// Gets or sets CSCUniqueID.
		/// </summary>   
		public string UniqueId { get; set; }
		#endregion

		
		#region Public Methods

		/// <summary>
		/// Validate the object. Returns true if ok.
		/// </summary>
		public override bool Validate()
		{
            // Only null fails; an empty CSCUniqueID is accepted.
            return this.UniqueId != null;
        }

		/// <summary>
		/// Serialize. Returns null if doc is null.
		/// </summary>
		public override XDocument Serialize(BTADocCscRefreshWatch typedObject)
		{
			XDocument document = null;
			// Null input returns a null document without throwing.
			if (typedObject != null)
			{
				if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

				// Produces base root, then CscRefreshWatchDoc, then one CSCUniqueID element.
				document = new XDocument(
					new XElement(BaseBTADoc<BTADocCscRefreshWatch>.TypeName,
						new XElement(BTADocCscRefreshWatch.TypeName,
						    new XElement(PropertyUniqueId, typedObject.UniqueId)
                    ))); 
			}

			return document;
		}

		/// <summary>
		/// Reserved.
		/// </summary>
		public override BTADocCscRefreshWatch Deserialize(XDocument xdocument)
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
