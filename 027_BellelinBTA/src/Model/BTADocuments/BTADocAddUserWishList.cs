using System;
using Bellelin.BTA.Model;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Selberio.Core;

namespace Bellelin.BTA.Model.BTADocuments
{
    /// <summary>
    /// Represents a request to add movies to the preferences/wish list
    /// </summary>
    public partial class BTADocAddUserWishList : BaseBTADoc<BTADocAddUserWishList>
    {
        /// <summary>
        /// The name of the main element.
        /// </summary>
        public const string TypeName = "AddUserWishListDoc";

        /// <summary>
        /// [required] defines a program ID from the supplier SA for the movie bus
        /// </summary>
        public const string PropertyExternalVODId = "VoDExtID";

        /// <summary>
        /// [required] defines a program ID from the supplier SA for the movie bus
        /// </summary>
        [DataMember(Name = PropertyExternalVODId)]
        public string ExternalVODId { get; set; }

        /// <summary>
        /// Only null is rejected, so an empty string passes and is sent as an empty VoDExtID
        /// element.
        /// </summary>
        public override bool Validate()
        {
            return (this.ExternalVODId != null);
        }

        /// <summary>
        /// Returns null for a null input, and throws InvalidOperationException when ExternalVODId
        /// is null.
        /// </summary>
        public override XDocument Serialize(BTADocAddUserWishList typedObject)
        {
            XDocument output = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new System.InvalidOperationException("Validate failed.");

                // The root is the base TypeName and holds one AddUserWishListDoc with a single
                // VoDExtID child.
                output = new XDocument(
                    new XElement(BaseBTADoc<BTADocAddUserWishList>.TypeName,
                        new XElement(BTADocAddUserWishList.TypeName,
                            new XElement(BTADocAddUserWishList.PropertyExternalVODId, typedObject.ExternalVODId)
                        )
                    )
                );
            }
            return output;
        }
    }
}
