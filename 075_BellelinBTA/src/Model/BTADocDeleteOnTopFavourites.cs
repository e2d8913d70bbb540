namespace Bellelin.BTA.Model
{
	using System;
	using System.Xml.Linq;

	using Bellelin.Core.Specifications.W3C.XmlSchema;

    /// <summary>
    /// Represents a DeleteOnTopFavouritesDoc.
    /// </summary>
    public class BTADocDeleteOnTopFavourites : BaseBTADoc<BTADocDeleteOnTopFavourites>
	{
        #region Constants and Fields


        /// <summary>
        /// The OnTopFavouritesID.
        /// </summary>
        internal const string PropertyOnTopFavouritesId = "OnTopFavouritesID";

        /// <summary>
        /// The TypeName.
        /// </summary>
        internal const string TypeName = "DeleteOnTopFavouritesDoc";

        #endregion


        #region Public Properties


        /// <summary>
        /// Gets or sets OnTopFavouritesID.
        /// </summary>   
        public T_ID OnTopFavouritesId { get; set; }

        #endregion


        #region Public Methods

        /// <summary>
        /// Reserved.
        /// </summary>
        public override BTADocDeleteOnTopFavourites Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serialize. Returns null if doc is null.
        /// </summary>
        public override XDocument Serialize(BTADocDeleteOnTopFavourites typedObject)
        {
            // Null input returns a null document without throwing.
            XDocument document = null;
            if (typedObject != null)
            {
                // Validate always returns true, so this guard never throws here.
                if (!typedObject.Validate()) { throw new InvalidOperationException("Validate failed."); }

                // Reads OnTopFavouritesId.Value directly, so the id must be assigned before
                // serializing.
                document = new XDocument(
                    new XElement(BaseBTADoc<BTADocDeleteOnTopFavourites>.TypeName,
                        new XElement(BTADocDeleteOnTopFavourites.TypeName,
                            new XElement(PropertyOnTopFavouritesId, typedObject.OnTopFavouritesId.Value))));
            }

            return document;
        }

        /// <summary>
        /// Validate the object. Returns true if ok.
        /// </summary>
        public override bool Validate()
        {
            // No field is checked.
            return true;
        }

        #endregion
    }
}
