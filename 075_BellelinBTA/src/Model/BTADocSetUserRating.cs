using Selberio.Core;
using System;
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// Wrapper for "SetUserRatingDoc".
    /// EXAMPLE
    /// <BTAMessage>
    ///     <BTARequest>
    ///         <Resource name="Ratings"/>
    ///         <HTTPMethod name="POST"/>
    ///     </BTARequest>
    ///     <BTRMBody>
    ///         <SetUserRatingDoc>
    ///             <VoDExtID></VoDExtID>
    ///             <AppExtID>1416553936545</AppExtID>
    ///             <ProgRefNo>277299671</ProgRefNo>
    ///             <Rate>4.70</Rate>
    ///             <ProfileWizard>false</ProfileWizard>
    ///         </SetUserRatingDoc>
    ///     </BTRMBody>
    /// </BTAMessage>
    /// </summary>
    public class BTADocSetUserRating : BaseBTADoc<BTADocSetUserRating>
    {
        #region Public Properties
        /// <summary>
        /// Reference to the VoD item (if in VOD MediaCatalog)
        /// </summary>
        public String VoDExtID;
        /// <summary>
        /// Reference to the VoD item (if in Application MediaCatalog)
        /// </summary>
        public String AppExtID;
        /// <summary>
        /// Reference to the EPG item (if in EPG MediaCatalog)
        /// </summary>
        public String ProgRefNo;
        /// <summary>
        /// User rating, from 1 to 5.
        /// Decimals with two decimals max. Example: 1.50; 4.75
        /// </summary>
        public float Rate;
        /// <summary>
        /// Flag used to identify if the rating was generated via Profile Wizard
        /// </summary>
        public Boolean ProfileWizard;
        #endregion

        #region Public Method Implementations
        //we don't support deserialize at the moment. No Requirement
        public override BTADocSetUserRating Deserialize(XDocument xdocument)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Validate always passes, so the rule that Rate is between 1 and 5 is not enforced here.
        /// </summary>
        public override XDocument Serialize(BTADocSetUserRating typedObject)
        {
            XDocument xdocument = null;
            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    throw new System.InvalidOperationException("Validate failed.");
                }

                //construct structure
                XElement xElement = new XElement(TypeName);

                // choose any 1 of this mutually exclusive configurable parameter. but in xml request.
                if (typedObject.VoDExtID != null)
                {
                    xElement.Add(new XElement(PropertyVoDExtID, typedObject.VoDExtID));
                }else if (typedObject.AppExtID != null)
                {
                    xElement.Add(new XElement(PropertyAppExtID, typedObject.AppExtID));
                }else {
                    // ProgRefNo is the fallback: it is written even when it is null, which gives
                    // an empty ProgRefNo element.
                    xElement.Add(new XElement(PropertyProgRefNo, typedObject.ProgRefNo));
                }
                //append other 2 mandatory parameter to xml request.

                xElement.Add(new XElement(PropertyRate,  typedObject.Rate));
                xElement.Add(new XElement(PropertyProfileWizard, typedObject.ProfileWizard));


                xdocument = new XDocument(
                                            new XElement(BaseBTADoc<BTADocSetUserRating>.TypeName,
                                                xElement
                                            )
                                  );
            }
            return xdocument;
        }
        public override bool Validate()
        {
            return true;
        }
        #endregion

        #region Constants
        internal const string TypeName = "SetUserRatingDoc";
        /// <summary>
        /// Reference to the VoD item (if in VOD MediaCatalog)
        /// </summary>
        internal const string PropertyVoDExtID = "VoDExtID";
        /// <summary>
        /// Reference to the Application item (if in Application MediaCatalog)
        /// </summary>
        internal const string PropertyAppExtID = "AppExtID";
        /// <summary>
        /// Reference to the EPG item (if in EPG MediaCatalog)
        /// </summary>
        internal const string PropertyProgRefNo = "ProgRefNo";
        /// <summary>
        /// User rating, from 1 to 5.
        /// Decimals with two decimals max. Example: 1.50; 4.75
        /// </summary>
        internal const string PropertyRate = "Rate";
        /// <summary>
        /// Flag used to identify if the rating was generated via Profile Wizard. 
        /// </summary>
        internal const string PropertyProfileWizard = "ProfileWizard";
        #endregion
    }
}
