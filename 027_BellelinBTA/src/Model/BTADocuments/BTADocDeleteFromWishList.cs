using System;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model.BTADocuments
{
    /// <summary>
    /// Represents a request to delete movies in the preferences/wish list
    /// </summary>
    public partial class BTADocDeleteFromWishList : BaseBTADoc<BTADocDeleteFromWishList>
    {
        /// <summary>
        /// The name of the main element.
        /// </summary>
        public const string TypeName = "DeleteFromWishListDoc";

        /// <summary>
        /// [required] This is the unique wish item ID from the BTV OTT database.
        /// </summary>
        public const string PropertyId = "ID";

        /// <summary>
        /// [required] This is the unique wish item ID from the BTV OTT database.
        /// </summary>
        [DataMember(Name = PropertyId)]
        public int Id { get; set; }

        /// <summary>
        /// 0 is the default of an unset int, so it counts as "no ID". Negative values pass.
        /// </summary>
        public override bool Validate()
        {
            return (this.Id != 0);
        }

        /// <summary>
        /// Returns null for a null input. An Id of 0 throws InvalidOperationException before any
        /// XML is built.
        /// </summary>
        public override XDocument Serialize(BTADocDeleteFromWishList typedObject)
        {
            XDocument output = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new System.InvalidOperationException("Validate failed.");

                // The ID is written in its invariant integer form, for example 42 becomes "42".
                output = new XDocument(
                    new XElement(BaseBTADoc<BTADocDeleteFromWishList>.TypeName,
                        new XElement(BTADocDeleteFromWishList.TypeName,
                            new XElement(BTADocDeleteFromWishList.PropertyId, typedObject.Id)
                        )
                    )
                );
            }
            return output;
        }
    }
}
