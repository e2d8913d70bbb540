/*
 * Holds the level 4 movie values as plain auto-properties paired with internal tag-name constants.
 * Beyond the level 3 set it adds item link, provider name and logo, global featured position, VOD
 * package list, info-page flag and object, release year, home release dates and group and series
 * IDs. Unlike levels 1 to 3, it declares no HASER tag or HasEr property. There is no logic, so
 * every value is just what was assigned, and unset value types keep their defaults.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 4 of a movie that is delivered by BTA toplevel webservice.
    /// </summary>
    public class G_Movie_DetailLevel4
    {
        internal const String PropertyDetailLevel4 = "DetailLevel4";

        internal const String PropertyTitle = "Title";
        internal const String PropertySortName = "SortName";
        internal const String PropertyRentalItems = "RentalItems";
        internal const String PropertyLicenseBeginDate = "LicenseBeginDate";
        internal const String PropertyLicenseEndDate = "LicenseEndDate";
        internal const String PropertyRatingType = "RatingType";
        internal const String PropertyRatingCode = "RatingCode";
        internal const String PropertyExtendedRatingList = "ExtendedRatingsList";
        internal const String PropertyItemUrl = "ItemURL";
        internal const String PropertyExternalId = "ExternalID";
        internal const String PropertyMediaDistributionProfiles = "MediaDistributionProfiles";
        internal const String PropertyMediaAssets = "MediaAssets";
        internal const String PropertyPreviewUrl = "PreviewURL";
        internal const String PropertyJpeg = "JPEG";
        internal const String PropertyAssetUrl = "AssetURL";
        internal const String PropertyBitrate = "BitRate";
        internal const String PropertyIsHdContent = "HDContent";
        internal const String PropertyIs3dContent = "IS3DContent";
        internal const String PropertyAvailableMdps = "AvailMDPs";
        internal const String PropertyRuntime = "Runtime";
        internal const String PropertyComingSoonFlag = "ComingSoonFlag";
        /// <summary>
        /// Lower camel case, unlike most tags here, so it must be matched as written.
        /// </summary>
        internal const String PropertyLongDescription = "longDescription";
        internal const String PropertyLanguageType = "LanguageType";
        internal const String PropertyAudioLanguage = "AudioLanguage";
        /// <summary>
        /// Capital T in the tag but not in the property; this singular tag is separate from the
        /// plural SubtitleLanguages tag at the end.
        /// </summary>
        internal const String PropertySubtitleLanguage = "SubTitleLanguage";
        internal const String PropertyProtectionSettingList = "ProtectionSettingList";
        internal const String PropertyProviderName = "ProviderName";
        internal const String PropertyProviderLogoName = "ProviderLogoName";
        /// <summary>
        /// The tag "GloballyFeatured" feeds GloballyFeaturedPosition, so tag and property names
        /// differ.
        /// </summary>
        internal const String PropertyGloballyFeaturedPosition = "GloballyFeatured";
        /// <summary>
        /// Two names on one line: the container tag "VODPackageList" and the tag of each entry
        /// inside it, "VODPackage".
        /// </summary>
        internal const String PropertyVodPackageList = "VODPackageList", PropertyVodPackageListItem = "VODPackage";
        internal const String PropertyGroupCategories = "GroupCategories";
        internal const String PropertyVhpOrdering = "Vhp-ordering";
        internal const String PropertySignalInfoPage = "SignalInfoPage";
        internal const String PropertyInfoPage = "InfoPage";
        /// <summary>
        /// ReleaseYear is a plain int, so a year that was never set reads 0.
        /// </summary>
        internal const String PropertyReleaseYear = "ReleaseYear";
        internal const String PropertyHomeReleaseDate = "HomeReleaseDate";
        internal const String PropertyHomeReleaseEndDate = "HomeReleaseEndDate";
        internal const String PropertyProgramId = "ProgramID";
        internal const String PropertyGroupId = "GroupID";
        internal const String PropertyGroupTitle = "GroupTitle";
        internal const String PropertySeriesId = "SeriesID";
        internal const String PropertySeriesTitle = "SeriesTitle";
        internal const String PropertySeasonNumber = "SeasonNumber";
        internal const String PropertyEpisodeNumber = "EpisodeNumber";
        internal const String PropertyFacebookObjId = "FacebookObjID";
        internal const String PropertyGenre = "Genre";
        internal const String PropertyMovieBackgroundImage = "MovieBG";
        internal const String PropertyVideoQuality = "Video_Quality";
        internal const String PropertySuperGenre = "Supergenre";
        internal const String PropertyHasSupportForVisuallyImpaired = "SupportForVisuallyImpaired";
        internal const String PropertyHasSupportForHearingImpaired = "SupportForHearingImpaired";
        internal const String PropertyAudioLanguages = "AudioLanguages";
        internal const String PropertySubtitleLanguages = "SubtitleLanguages";

        //Fields
        public string DetailLevel4 { get; set; }

        public string Title { get; set; }

        public string SortName { get; set; }

        public RentalItems RentalItems { get; set; }

        public DateTime LicenseBeginDate { get; set; }

        public DateTime LicenseEndDate { get; set; }

        public RatingType RatingType { get; set; }

        public string RatingCode { get; set; }
        
        public ExtendedRatingsList ExtendedRatingList { get; set; }

        public String ItemUrl { get; set; }

        public String ExternalId { get; set; }

        public T_TOP_MediaDistributionProfilesList2 MediaDistributionProfiles { get; set; }

        public T_TOP_MediaAssetsList MediaAssets { get; set; }

        public String PreviewUrl { get; set; }

        public string Jpeg { get; set; }

        public string AssetUrl { get; set; }

        public long Bitrate { get; set; }

        public Boolean IsHdContent { get; set; }

        public Boolean Is3dContent { get; set; }

        public T_MDPs AvailableMdps { get; set; }

        public int RuntimeInMinutes { get; set; }

        public Boolean ComingSoonFlag { get; set; }

        public string LongDescription { get; set; }

        public string LanguageType { get; set; }

        public string AudioLanguage { get; set; }

        public string SubtitleLanguage { get; set; }

        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        public string ProviderName { get; set; }

        public string ProviderLogoName { get; set; }

        /// <summary>
        /// Nullable, so an item with no featured position stays null instead of sitting at position
        /// 0.
        /// </summary>
        public int? GloballyFeaturedPosition { get; set; }

        /// <summary>
        /// No initializer, so the list is null, not empty, until assigned; readers must check
        /// before enumerating.
        /// </summary>
        public List<int> VodPackageList { get; set; }

        public GroupCategories GroupCategories { get; set; }

        public int? VhpOrdering { get; set; }

        /// <summary>
        /// A plain Boolean that reads false when unset; InfoPage below is an object and stays null
        /// until assigned, so the flag and the object can disagree.
        /// </summary>
        public Boolean SignalInfoPage { get; set; }

        public InfoPage InfoPage { get; set; }

        public int ReleaseYear { get; set; }

        /// <summary>
        /// Both home release dates are non-nullable, so a missing date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime HomeReleaseDate { get; set; }

        public DateTime HomeReleaseEndDate { get; set; }

        public String ProgramId { get; set; }

        public String GroupId { get; set; }

        public string GroupTitle { get; set; }

        public String SeriesId { get; set; }

        public string SeriesTitle { get; set; }

        public int? SeasonNumber { get; set; }

        public int? EpisodeNumber { get; set; }

        public String FacebookObjId { get; set; }

        public string Genre { get; set; }

        public String MovieBackgroundImage { get; set; }

        public T_VQI VideoQuality { get; set; }
        
        public string SuperGenre { get; set; }

        public bool? HasSupportForVisuallyImpaired { get; set; }
        public bool? HasSupportForHearingImpaired { get; set; }
        /// <summary>
        /// The internal setter lets only this assembly fill this and SubtitleLanguages; outside
        /// callers can only read them.
        /// </summary>
        public string AudioLanguages { get; internal set; }
        public string SubtitleLanguages { get; internal set; }
    }
}
