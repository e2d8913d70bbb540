using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Bellelin.BTA;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model.BTADocuments
{
    public partial class BTADocUpdateAccountInfo : BaseBTADoc<BTADocUpdateAccountInfo>
    {
        /// <summary>
        /// The name of the main element.
        /// </summary>
        public const string TypeName = "UpdateAccountInfoDoc";

        /// <summary>
        /// [optional] Account PIN is a four digits number . The default value is 1234.
        /// </summary>
        public const string PropertyAccountPIN = "AccountPIN";

        /// <summary>
        /// [optional] Purchase PIN is a four digits number . The default value is 1234.
        /// </summary>
        public const string PropertyPurchasePIN = "PurchasePIN";

        /// <summary>
        /// [optional] (true/false) Default value is False
        /// </summary>
        public const string PropertyEnablePurchasePIN = "EnablePurchasePIN";

        /// <summary>
        /// [optional] the language that will be used in the STB Launcher and STB EPG applications including Electronic Program Guide (EPG) information such as program descriptions and cast.
        /// </summary>
        public const string PropertyUILanguageType = "UILanguageType";

        /// <summary>
        /// [optional] the language that will be used for audio on the TV set.
        /// </summary>
        public const string PropertyAudioLanguageType = "AudioLanguageType";

        /// <summary>
        /// [optional] Shows additional Electronic Program Information.
        /// </summary>
        public const string PropertyShowGuideInformation = "ShowGuideInformation";

        /// <summary>
        /// [optional] List of allocation IDs. Split the allocation IDs with a carriage return using the ASCII character 13. PassAllAvailableRatings is not included.
        /// </summary>
        public const string PropertyOptIn = "OptIn";

        /// <summary>
        /// [optional] If True, enforce the in-home user's preferred movie ratings levels.
        /// </summary>
        public const string PropertyApplyParentalControls = "ApplyParentalControls";

        /// <summary>
        /// [optional] APPLIES ONLY WHEN MoviesControlRatingsLevel IS True. If True, only shows movies that have been assigned a rating level specified in the MoviesRatings Object.
        /// </summary>
        public const string PropertyLockUnratedShows = "LockUnratedShows";

        /// <summary>
        /// [optional] This will set ShowAllTitles.
        /// </summary>
        public const string PropertyShowAllTitles = "ShowAllTitles";

        /// <summary>
        /// [optional] Once the in-home user locks PPV or VOD movies having a higher rating than the user's defined levels, you can use the RatingsList object to define passwords which may override the lock under certain conditions.
        /// </summary>
        public const string PropertyRatingsList = "RatingsList";

        /// <summary>
        /// [optional] UserDefinedFields are used to provide extra information (e.g. family members profiles) field to setup the account.
        /// </summary>
        public const string PropertyUserDefinedFields = "UserDefinedFields";

        /// <summary>
        /// [optional] the language that will be used for E-Commerce data such as movie tiles. This is a default value to be used when amockanded language object has not been found in corresponding locale.
        /// </summary>
        public const string PropertyCatalogLanguageType = "CatalogLanguageType";

        /// <summary>
        /// [optional] Account PIN is a four digits number . The default value is 1234.
        /// </summary>
        [DataMember(Name = PropertyAccountPIN)]
        public string AccountPIN { get; set; }

        /// <summary>
        /// [optional] Purchase PIN is a four digits number . The default value is 1234.
        /// </summary>
        [DataMember(Name = PropertyPurchasePIN)]
        public string PurchasePIN { get; set; }

        /// <summary>
        /// [optional] (true/false) Default value is False
        /// </summary>
        [DataMember(Name = PropertyEnablePurchasePIN)]
        public Boolean? EnablePurchasePIN { get; set; }

        /// <summary>
        /// [optional] the language that will be used in the STB Launcher and STB EPG applications including Electronic Program Guide (EPG) information such as program descriptions and cast.
        /// </summary>
        [DataMember(Name = PropertyUILanguageType)]
        public string UILanguageType { get; set; }

        /// <summary>
        /// [optional] the language that will be used for audio on the TV set.
        /// </summary>
        [DataMember(Name = PropertyAudioLanguageType)]
        public string AudioLanguageType { get; set; }

        /// <summary>
        /// [optional] Shows additional Electronic Program Information.
        /// </summary>
        [DataMember(Name = PropertyShowGuideInformation)]
        public Boolean? ShowGuideInformation { get; set; }

        /// <summary>
        /// [optional] List of allocation IDs. Split the allocation IDs with a carriage return using the ASCII character 13. PassAllAvailableRatings is not included.
        /// </summary>
        [DataMember(Name = PropertyOptIn)]
        public string OptIn { get; set; }

        /// <summary>
        /// [optional] If True, enforce the in-home user's preferred movie ratings levels.
        /// </summary>
        [DataMember(Name = PropertyApplyParentalControls)]
        public Boolean? ApplyParentalControls { get; set; }

        /// <summary>
        /// [optional] APPLIES ONLY WHEN MoviesControlRatingsLevel IS True. If True, only shows movies that have been assigned a rating level specified in the MoviesRatings Object.
        /// </summary>
        [DataMember(Name = PropertyLockUnratedShows)]
        public Boolean? LockUnratedShows { get; set; }

        /// <summary>
        /// [optional] This will set ShowAllTitles.
        /// </summary>
        [DataMember(Name = PropertyShowAllTitles)]
        public Boolean? ShowAllTitles { get; set; }

        /// <summary>
        /// [optional] Once the in-home user locks PPV or VOD movies having a higher rating than the user's defined levels, you can use the RatingsList object to define passwords which may override the lock under certain conditions.
        /// </summary>
        [DataMember(Name = PropertyRatingsList)]
        public RatingsList RatingList { get; set; }

        /// <summary>
        /// [optional] UserDefinedFields are used to provide extra information (e.g. family members profiles) field to setup the account.
        /// </summary>
        [DataMember(Name = PropertyUserDefinedFields)]
        public UserDefinedFields UserDefinedFields { get; set; }

        /// <summary>
        /// [optional] the language that will be used for E-Commerce data such as movie tiles. This is a default value to be used when amockanded language object has not been found in corresponding locale.
        /// </summary>
        [DataMember(Name = PropertyCatalogLanguageType)]
        public string CatalogLanguageType { get; set; }

        /// <summary>
        /// Every instance passes, because all fields are optional and unset ones are simply left
        /// out when serializing.
        /// </summary>
        public override Boolean Validate()
        {
            return true;
        }

        /// <summary>
        /// Returns null for a null input. Otherwise it builds the request document from the
        /// instance that is passed in, not from this.
        /// </summary>
        public override XDocument Serialize(BTADocUpdateAccountInfo typedObject)
        {
            XDocument output = null;

            if (typedObject != null)
            {
                if (!typedObject.Validate())
                    throw new System.InvalidOperationException("Validate failed.");

                // XElement drops null content, so each property that is null or has no value is
                // left out of the document. The children keep the fixed order of the arguments
                // below.
                output = new XDocument(
                    new XElement(BaseBTADoc<BTADocUpdateAccountInfo>.TypeName,
                        new XElement(BTADocUpdateAccountInfo.TypeName,
                            typedObject.AccountPIN == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyAccountPIN, typedObject.AccountPIN),
                            typedObject.PurchasePIN == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyPurchasePIN, typedObject.PurchasePIN),
                            !typedObject.EnablePurchasePIN.HasValue ? null : new XElement(BTADocUpdateAccountInfo.PropertyEnablePurchasePIN, typedObject.EnablePurchasePIN.ToString().ToLower()),
                            typedObject.UILanguageType == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyUILanguageType, typedObject.UILanguageType),
                            typedObject.AudioLanguageType == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyAudioLanguageType, typedObject.AudioLanguageType),
                            !typedObject.ShowGuideInformation.HasValue ? null : new XElement(BTADocUpdateAccountInfo.PropertyShowGuideInformation, typedObject.ShowGuideInformation.ToString().ToLower()),
                            typedObject.OptIn == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyOptIn, typedObject.OptIn),
                            !typedObject.ApplyParentalControls.HasValue ? null : new XElement(BTADocUpdateAccountInfo.PropertyApplyParentalControls, typedObject.ApplyParentalControls.ToString().ToLower()),
                            !typedObject.LockUnratedShows.HasValue ? null : new XElement(BTADocUpdateAccountInfo.PropertyLockUnratedShows, typedObject.LockUnratedShows.ToString().ToLower()),
                            !typedObject.ShowAllTitles.HasValue ? null : new XElement(BTADocUpdateAccountInfo.PropertyShowAllTitles, typedObject.ShowAllTitles.ToString().ToLower()),
                            typedObject.RatingList == null ? null : typedObject.RatingList.Serialize(),
                            typedObject.UserDefinedFields == null ? null : typedObject.UserDefinedFields.Serialize(),
                            typedObject.CatalogLanguageType == null ? null : new XElement(BTADocUpdateAccountInfo.PropertyCatalogLanguageType, typedObject.CatalogLanguageType)
                        )
                    )
                );
            }
            // Null only when typedObject was null. Validation failures throw instead.
            return output;
        }
    }
}
