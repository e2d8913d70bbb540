/*
 * User record grouping identity strings, status values from the closed T_UserStatus and
 * T_MemberStatus sets, PIN and parental-control flags, language settings and a rating list. Each
 * property has an internal name constant beside it, and PropertyUser names the enclosing item
 * without a matching property. Reference-typed members, RatingsList included, start null and bool
 * members start false until set.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_UserInfo
    {
        internal const string PropertyUser = "User";
        internal const string PropertyUserType = "UserType";
        internal const string PropertyUid = "UID";
        internal const string PropertyUserLogin = "UserLogin";
        internal const string PropertyNickname = "Nickname";
        internal const string PropertyUserMail = "UserMail";
        internal const string PropertyUserStatus = "UserStatus";
        internal const string PropertyMemberStatus = "MemberStatus";
        internal const string PropertyPersonalPin = "PersonalPIN";
        internal const string PropertyUserPictureUrl = "UserPictureURL";
        internal const string PropertyEnablePurchasePin = "EnablePurchasePIN";
        internal const string PropertyApplyParentalControls = "ApplyParentalControls";
        internal const string PropertyLockUnratedShows = "LockUnratedShows";
        internal const string PropertyShowAllTitles = "ShowAllTitles";
        internal const string PropertyShowGuideInformation = "ShowGuideInformation";
        internal const string PropertyUiLanguageType = "UILanguageType";
        internal const string PropertyAudioLanguageType = "AudioLanguageType";
        internal const string PropertyCatalogLanguageType = "CatalogLanguageType";
        internal const string PropertyRatingsList = "RatingsList";

        public T_ClientUserType UserType { get; set; }
        public string Uid { get; set; }
        public string UserLogin { get; set; }
        public string Nickname { get; set; }
        public string UserMail { get; set; }
        /// <summary>
        /// Null means Undefined; otherwise it holds one of the two shared instances, which have no
        /// Equals override and so compare by reference.
        /// </summary>
        public T_UserStatus UserStatus { get; set; }
        public T_MemberStatus MemberStatus { get; set; }
        public string PersonalPin { get; set; }
        public string UserPictureUrl { get; set; }
        public bool EnablePurchasePin { get; set; }
        public bool ApplyParentalControls { get; set; }
        public bool LockUnratedShows { get; set; }
        public bool ShowAllTitles { get; set; }
        /// <summary>
        /// Starts null, not empty, so callers must check it before enumerating.
        /// </summary>
        public List<T_RatingInformation> RatingsList { get; set; }
        public bool ShowGuideInformation { get; set; }
        public string UiLanguageType { get; set; }
        public string AudioLanguageType { get; set; }
        public string CatalogLanguageType { get; set; }
    }
}
