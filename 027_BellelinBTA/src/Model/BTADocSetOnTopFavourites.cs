/*
 * Wraps one favourites set in an XML request: Serialize validates the argument, then places the
 * set's own serialized form in an OnTopFavourites element inside SetOnTopFavouritesDoc, under the
 * base-named root.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTADocSetOnTopFavourites : BaseBTADoc<BTADocSetOnTopFavourites>
    {
        public override BTADocSetOnTopFavourites Deserialize(XDocument xdocument)
        {
            throw new NotImplementedException();
        }

        public const string TypeName = "SetOnTopFavouritesDoc";

        [DataMember(Name = PropertyOnTopFavourites)]
        public T_OnTopFavouritesSet OnTopFavourites;

        public const string PropertyOnTopFavourites = "OnTopFavourites";

        /// <summary>
        /// Returns null for a null argument, and throws InvalidOperationException only if the
        /// argument's Validate returns false, which this class's Validate does not do.
        /// </summary>
        public override XDocument Serialize(BTADocSetOnTopFavourites typedObject)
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
                        new XElement(BaseBTADoc<BTADocSetOnTopFavourites>.TypeName,
                            new XElement(TypeName,
                                (typedObject.OnTopFavourites == null) ? null : new XElement(PropertyOnTopFavourites, typedObject.OnTopFavourites.Serialize(typedObject.OnTopFavourites))))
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
