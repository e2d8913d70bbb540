/*
 * Turns one favourites ID into an XML request document: Serialize checks the argument with
 * Validate, then nests the ID inside an element named by this class's TypeName, which itself sits
 * inside a root named by the base class's TypeName.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocDeleteOnTopFavourites : BaseBTADoc<BTADocDeleteOnTopFavourites>
    {
        public override BTADocDeleteOnTopFavourites Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        public const string TypeName = "DeleteOnTopFavouritesDoc";

        [DataMember(Name = PropertyOnTopFavouritesID)]
        public int OnTopFavouritesID;

        public const string PropertyOnTopFavouritesID = "OnTopFavouritesID";

        /// <summary>
        /// Works on the argument, not on this instance, and returns null for a null argument; for
        /// ID 42 the result holds
        /// &lt;DeleteOnTopFavouritesDoc&gt;&lt;OnTopFavouritesID&gt;42&lt;/OnTopFavouritesID&gt;&lt;/DeleteOnTopFavouritesDoc&gt;
        /// under the base-named root.
        /// </summary>
        public override XDocument Serialize(BTADocDeleteOnTopFavourites typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new InvalidOperationException("Validate failed.");
                }

                xdocument = new XDocument
                    (
                        new XElement(BaseBTADoc<BTADocDeleteOnTopFavourites>.TypeName,
                            new XElement(TypeName,
                                new XElement(PropertyOnTopFavouritesID, typedObject.OnTopFavouritesID)))
                        );
            }
            return xdocument;
        }

        public override bool Validate()
        {
            return true;
        }
    }
}
