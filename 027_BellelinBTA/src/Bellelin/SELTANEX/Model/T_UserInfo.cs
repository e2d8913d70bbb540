/*
 * Holds one user's account identity, status values and viewing preferences, with a constant giving
 * the serialized name of each property. T_UserList collects these under the same User name that
 * PropertyUser holds. The status fields use the BaseEnumeration classes T_ClientUserType,
 * T_UserStatus and T_MemberStatus, where null stands for their Undefined value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_UserInfo
    {
        /// <summary>
        /// No DataMember attribute in this class uses PropertyUser; its value matches
        /// T_UserList.PropertyListItem.
        /// </summary>
        public const string PropertyUser = "User";
        public const string PropertyUserType = "UserType";
        public const string PropertyUid = "UID";
        public const string PropertyUserLogin = "UserLogin";
        public const string PropertyNickname = "Nickname";
        public const string PropertyUserMail = "UserMail";
        public const string PropertyUserStatus = "UserStatus";
        public const string PropertyMemberStatus = "MemberStatus";
        public const string PropertyPersonalPin = "PersonalPIN";
        public const string PropertyUserPictureUrl = "UserPictureURL";
        public const string PropertyEnablePurchasePin = "EnablePurchasePIN";
        public const string PropertyApplyParentalControls = "ApplyParentalControls";
        public const string PropertyLockUnratedShows = "LockUnratedShows";
        public const string PropertyShowAllTitles = "ShowAllTitles";
        public const string PropertyShowGuideInformation = "ShowGuideInformation";
        public const string PropertyUiLanguageType = "UILanguageType";
        public const string PropertyAudioLanguageType = "AudioLanguageType";
        public const string PropertyCatalogLanguageType = "CatalogLanguageType";
        public const string PropertyRatingsList = "RatingsList";

        [DataMember(Name=PropertyUserType)]
        public T_ClientUserType UserType { get; set; }
        [DataMember(Name=PropertyUid)]
        public string Uid { get; set; }
        [DataMember(Name=PropertyUserLogin)]
        public string UserLogin { get; set; }
        [DataMember(Name=PropertyNickname)]
        public string Nickname { get; set; }
        [DataMember(Name=PropertyUserMail)]
        public string UserMail { get; set; }
        [DataMember(Name=PropertyUserStatus)]
        public T_UserStatus UserStatus { get; set; }
        [DataMember(Name=PropertyMemberStatus)]
        public T_MemberStatus MemberStatus { get; set; }
        /// <summary>
        /// The PIN is kept as a string, so a value such as "0042" keeps its leading zeros, which an
        /// int would reduce to 42.
        /// </summary>
        [DataMember(Name=PropertyPersonalPin)]
        public string PersonalPin { get; set; }
        [DataMember(Name=PropertyUserPictureUrl)]
        public string UserPictureUrl { get; set; }
        /// <summary>
        /// The bool preferences default to false, so an instance nobody has filled in has the
        /// purchase PIN, parental controls and unrated-show locking all switched off.
        /// </summary>
        [DataMember(Name=PropertyEnablePurchasePin)]
        public bool EnablePurchasePin { get; set; }
        [DataMember(Name = PropertyApplyParentalControls)]
        public bool ApplyParentalControls { get; set; }
        [DataMember(Name=PropertyLockUnratedShows)]
        public bool LockUnratedShows { get; set; }
        [DataMember(Name=PropertyShowAllTitles)]
        public bool ShowAllTitles { get; set; }
        /// <summary>
        /// RatingsList sits among the bool preferences but is a list; it stays null until assigned,
        /// so check it before iterating.
        /// </summary>
        [DataMember(Name=PropertyRatingsList)]
        public List<T_RatingInformation> RatingsList { get; set; }
        [DataMember(Name = PropertyShowGuideInformation)]
        public bool ShowGuideInformation { get; set; }
        /// <summary>
        /// The three language settings are free strings, not an enumeration, so a value like "NL"
        /// is stored without validation.
        /// </summary>
        [DataMember(Name=PropertyUiLanguageType)]
        public string UiLanguageType { get; set; }
        [DataMember(Name=PropertyAudioLanguageType)]
        public string AudioLanguageType { get; set; }
        [DataMember(Name=PropertyCatalogLanguageType)]
        public string CatalogLanguageType { get; set; }
    }
}
