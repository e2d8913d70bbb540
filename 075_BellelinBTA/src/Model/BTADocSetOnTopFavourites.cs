using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// BTM doc class for queue channel, skype on-top favourites.
    /// Sets skype favourites on top.
    /// EXAMPLE
    /// <BTRMBody>
    ///     <SetOnTopFavouritesDoc>
    ///         <OnTopFavourites>
    ///             <OTF_Item CID="CID_57180956" Order="1"/>
    ///             <OTF_Item CID="CID_57177533" Order="2"/>
    ///         </OnTopFavourites>
    ///     </SetOnTopFavouritesDoc>
    /// </BTRMBody>
    /// </summary>
    public class BTADocSetOnTopFavourites : BaseBTADoc<BTADocSetOnTopFavourites>
    {
        /// <summary>
        /// SetOnTopFavouritesDoc is always written; OnTopFavourites is optional inside it.
        /// </summary>
        internal const string TypeName = "SetOnTopFavouritesDoc";
        internal const string PropertyOnTopFavourites = "OnTopFavourites";

        #region Public Properties
        /// <summary>
        /// This field contains a list of CID and an order parameter 
        /// identifying the position of the CID in the favourites list (1 = put on first place)
        /// </summary>
        public T_OnTopFavouritesSet OnTopFavourites;
        #endregion

        #region Public Method Implementations
        public override BTADocSetOnTopFavourites Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A null OnTopFavourites produces an empty SetOnTopFavouritesDoc element rather than an
        /// error.
        /// </summary>
        public override XDocument Serialize(BTADocSetOnTopFavourites typedObject)
        {
            XDocument xdocument = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }
                xdocument =
                new XDocument(
                    new XElement(BaseBTADoc<BTADocSetOnTopFavourites>.TypeName,
                        new XElement(TypeName,
                                typedObject.OnTopFavourites != null ? new XElement(PropertyOnTopFavourites, typedObject.OnTopFavourites.Serialize(typedObject.OnTopFavourites)) : null
                        )
                    )
                );
            }
            return xdocument;
        }
        /// <summary>
        /// Always passes, so no check is made on the order values or CIDs.
        /// </summary>
        public override bool Validate()
        {
            return true;
        }
        #endregion
    }
}
