using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// Wrapper for "UnlinkSocialNetworkDoc".
    /// EXAMPLE
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Unlink/ChillandSocial"/>
    ///             <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <UnlinkSocialNetworkDoc>
    ///             <FacebookID></FacebookID>
    ///             <TwitterID></TwitterID>
    ///         </UnlinkSocialNetworkDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// </summary>
    public class BTADocUnlinkSocialNetwork : BaseBTADoc<BTADocUnlinkSocialNetwork>
    {
        #region Public Properties
        /// <summary>
        /// Facebook account unique identifier
        /// </summary>
        public String FacebookId
        {
            get; set;
        }

        /// <summary>
        /// Twitter account unique identifier
        /// </summary>
        public String TwitterId
        {
            get; set;
        }

        #endregion

        #region Public Method Implementations
        /// <summary>
        /// At least one ID must be non-null; empty strings count as set.
        /// </summary>
        public override bool Validate()
        {
            // at least one of FB ID and Twitter ID must be set
            return !(this.FacebookId == null && this.TwitterId == null);
        }

        public override XDocument Serialize(BTADocUnlinkSocialNetwork typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }

                //construct structure
                xdocument = new XDocument(new XElement(BaseBTADoc<BTADocUnlinkSocialNetwork>.TypeName,
                                                new XElement(TypeName,
                                                    typedObject.FacebookId != null? new XElement(PropertyFacebookId, typedObject.FacebookId) : null,
                                                    typedObject.TwitterId != null? new XElement(PropertyTwitterId, typedObject.TwitterId) : null
                                                )
                                            )
                                  );
            }
            return xdocument;
        }
        //we don't support deserialize at the moment. No Requirement
        public override BTADocUnlinkSocialNetwork Deserialize(XDocument xdocument)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #region Constants
        internal const string TypeName = "UnlinkSocialNetworkDoc";

        internal const string PropertyFacebookId = "FacebookID";
        internal const string PropertyTwitterId = "TwitterID";
        #endregion
    }
}
