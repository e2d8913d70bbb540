#pragma warning disable 1591

namespace Bellelin.BTA.Model
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
    using System.Xml.Linq;
    using Bellelin.BTA.Model;
    using System.Runtime.Serialization;
    using Selberio.Core;

    /// <summary>
    /// Represents the BTV User doc, used in an UpdateUserDoc BTA API call.
    /// </summary>
    public class BTADocUpdateUser_User : IValidatable, ISerializer<BTADocUpdateUser_User, XElement>, ISerializer
    {
        #region - Constants -

        /// <summary>
        /// The wire document type name as used by the communication interface ('User').
        /// </summary>
        public const string TypeName = "User";

        /// <summary>
        /// The wire property name as defined in the communication interface ('PPIN').
        /// </summary>
        public const string PropertyPpin = "PPIN";

        /// <summary>
        /// The wire property name as defined in the communication interface ('Nickname').
        /// </summary>
        public const string PropertyNickname = "Nickname";

        /// <summary>
        /// The wire property name as defined in the communication interface ('UILanguageType').
        /// </summary>
        public const string PropertyUiLanguageType = "UILanguageType";

        /// <summary>
        /// The wire property name as defined in the communication interface ('AudioLanguageType').
        /// </summary>
        public const string PropertyAudioLanguageType = "AudioLanguageType";

        /// <summary>
        /// The wire property name as defined in the communication interface ('ApplyParentalControls').
        /// </summary>
        public const string PropertyApplyParentalControls = "ApplyParentalControls";

        /// <summary>
        /// The wire property name as defined in the communication interface ('LockUnratedShows').
        /// </summary>
        public const string PropertyLockUnratedShows = "LockUnratedShows";

        /// <summary>
        /// The wire property name as defined in the communication interface ('ShowAllTitles').
        /// </summary>
        public const string PropertyShowAllTitles = "ShowAllTitles";
        
        /// <summary>
        /// The wire property name as defined in the communication interface ('ShowGuideInformation').
        /// </summary>
        public const string PropertyShowGuideInformation = "ShowGuideInformation";

        /// <summary>
        /// The wire property name as defined in the communication interface ('RatingsList').
        /// </summary>
        public const string PropertyRatingsList = "RatingsList";

        /// <summary>
        /// The wire property name as defined in the communication interface ('CatalogLanguageType').
        /// </summary>
        public const string PropertyCatalogLanguageType = "CatalogLanguageType";

        #endregion

        #region - Properties -

        /// <summary>
        /// Personal PIN.
        /// </summary>
        public string Ppin { get; set; }

        /// <summary>
        /// Nickname for this user.
        /// </summary>
        public string Nickname { get; set; }

        /// <summary>
        /// Language for User Interface.
        /// </summary>
        public string UiLanguageType { get; set; }

        /// <summary>
        /// Language for Audio Tracks.
        /// </summary>
        public string AudioLanguageType { get; set; }

        /// <summary>
        /// Whether parental controls are applied.
        /// </summary>
        public bool ApplyParentalControls { get; set; }

        /// <summary>
        /// True if PINProtected should be returned in case of UnidentifiedRating, false otherwise.
        /// </summary>
        public bool LockUnratedShows { get; set; }

        /// <summary>
        /// True if all titles from Victory should be returned, false otherwise.
        /// </summary>
        public bool ShowAllTitles { get; set; }

        /// <summary>
        /// True if Guide Information should be returned, false otherwise.
        /// </summary>
        public bool ShowGuideInformation { get; set; }

        /// <summary>
        /// List of participating rating sources that can be used for filtering.
        /// </summary>
        public List<T_RatingInformation> RatingsList { get; set; }

        /// <summary>
        /// Language for Catalog Descriptions. Returns Descriptions in specified language, with English as the default.
        /// </summary>
        public string CatalogLanguageType { get; set; }

        #endregion

        #region - IValidatable Impl. -

        /// <summary>
        /// Determine whether the document has valid contents.
        /// </summary>
        /// <returns>
        /// Flag indicating whether the value passes validation.
        /// </returns>
        public bool Validate()
        {
            // Always true, so null strings and a null RatingsList are not caught here.
            return true;
        }

        #endregion

        #region - ISerializer (partial) Impl. -

        /// <summary>
        /// Serializes a typed object instance to a wire XML document taking in account the
        /// cardinality defined by the wire interface.
        /// </summary>
        /// <param name="typedObject">
        /// The typed object in question.
        /// </param>
        /// <returns>
        /// The XML representation of the typed object.
        /// </returns>
        public XElement Serialize(BTADocUpdateUser_User typedObject)
        {
            // A null input returns null rather than throwing.
            XElement result = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                {
                    // Throws InvalidDataContractException, unlike the document classes, which
                    // throw InvalidOperationException.
                    throw new InvalidDataContractException("Validate failed.");
                }

                // The ratings list is always emitted, as an empty element when there are no
                // entries. A null RatingsList is treated as having no entries because
                // validation does not check it.
                var ratings = new XElement(PropertyRatingsList);

                foreach (var info in typedObject.RatingsList ?? Enumerable.Empty<T_RatingInformation>())
                {
                    ratings.Add(info.Serialize());
                }

                // Child order here is Nickname before PPIN, which differs from the constant order.
                // A null string value gives an empty element rather than omitting it.
                // ApplyParentalControls is passed as a bool, which LINQ to XML writes in XML form
                // as "true"/"false", the same as the lower-cased flags after it.
                result =
                    new XElement(
                        TypeName,

                        // Required.
                        new XElement(PropertyNickname, typedObject.Nickname),

                        // Required.
                        new XElement(PropertyPpin, typedObject.Ppin),

                        // Required.
                        new XElement(PropertyUiLanguageType, typedObject.UiLanguageType),

                        // Required.
                        new XElement(PropertyAudioLanguageType, typedObject.AudioLanguageType),

                        // Required.
                        new XElement(PropertyApplyParentalControls, typedObject.ApplyParentalControls),

                        // Required.
                        new XElement(PropertyLockUnratedShows, typedObject.LockUnratedShows.ToString().ToLower()),

                        // Required.
                        new XElement(PropertyShowAllTitles, typedObject.ShowAllTitles.ToString().ToLower()),

                        // Required.
                        new XElement(PropertyShowGuideInformation, typedObject.ShowGuideInformation.ToString().ToLower()),

                        // Required.
                        ratings,

                        // Required.
                        new XElement(PropertyCatalogLanguageType, typedObject.CatalogLanguageType));
            }

            // Null only when typedObject was null.
            return result;
        }
        /// <summary>
        /// Non-generic entry point. A wrong type becomes null via 'as' and so returns null instead
        /// of throwing.
        /// </summary>
        public Object Serialize(Object typedObject)
        {
            return Serialize(typedObject as BTADocUpdateUser_User);
        }
        
        
        /// <summary>
        /// Both deserialize overloads always throw; this type only writes XML.
        /// </summary>
        public Object Deserialize(Object serialized)
        {
            throw new NotSupportedException();
        }

        public BTADocUpdateUser_User Deserialize(XElement serialized)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

}
#pragma warning restore 1591
