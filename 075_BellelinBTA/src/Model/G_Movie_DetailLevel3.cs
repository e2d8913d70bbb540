/*
 * Holds the level 3 movie values as plain auto-properties paired with internal tag-name constants.
 * It keeps the whole level 2 set and adds license begin date, bitrate, runtime, coming-soon flag,
 * protection settings, group categories, VHP ordering and program ID. Nothing here validates or
 * converts, so the object reflects only what was assigned. Unset value types keep their defaults,
 * while object-typed values such as the rating, media and protection lists stay null.
 */
using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 3 of a movie that is delivered by BTA toplevel webservice.
    /// </summary>
    public class G_Movie_DetailLevel3
    {
        internal const String PropertyDetailLevel3 = "DetailLevel3";

        internal const String PropertyTitle = "Title";
        internal const String PropertySortName = "SortName";
        internal const String PropertyRentalItems = "RentalItems";
        internal const String PropertyLicenseBeginDate = "LicenseBeginDate";
        internal const String PropertyLicenseEndDate = "LicenseEndDate";
        internal const String PropertyRatingType = "RatingType";
        internal const String PropertyRatingCode = "RatingCode";
        internal const String PropertyHasEr = "HasER";
        internal const String PropertyExtendedRatingList = "ExtendedRatingsList";
        internal const String PropertyExternalId = "ExternalID";
        internal const String PropertyMediaDistributionProfiles = "MediaDistributionProfiles";
        internal const String PropertyMediaAssets = "MediaAssets";
        internal const String PropertyPreviewUrl = "PreviewURL";
        internal const String PropertyJpeg = "JPEG";
        internal const String PropertyAssetUrl = "AssetURL";
        /// <summary>
        /// The bitrate is stored as a long, so values above the Int32 limit of 2,147,483,647 fit.
        /// </summary>
        internal const String PropertyBitrate = "BitRate";
        internal const String PropertyIsHdContent = "HDContent";
        internal const String PropertyIs3dContent = "IS3DContent";
        internal const String PropertyAvailableMdps = "AvailMDPs";
        /// <summary>
        /// The tag is just "Runtime"; only the property name RuntimeInMinutes states a unit.
        /// </summary>
        internal const String PropertyRuntime = "Runtime";
        internal const String PropertyComingSoonFlag = "ComingSoonFlag";
        /// <summary>
        /// Lower camel case, unlike most tags here; it must be matched as written.
        /// </summary>
        internal const String PropertyLongDescription = "longDescription";
        internal const String PropertyLanguageType = "LanguageType";
        internal const String PropertyAudioLanguage = "AudioLanguage";
        internal const String PropertySubtitleLanguage = "SubTitleLanguage";
        internal const String PropertyProtectionSettingList = "ProtectionSettingList";
        internal const String PropertyGroupCategories = "GroupCategories";
        /// <summary>
        /// The hyphen cannot be part of a C# identifier, so the VhpOrdering property name cannot
        /// reproduce this tag and the constant holds the exact spelling.
        /// </summary>
        internal const String PropertyVhpOrdering = "Vhp-ordering";
        internal const String PropertyProgramId = "ProgramID";
        internal const String PropertyGroupTitle = "GroupTitle";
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
        public string DetailLevel3 { get; set; }

        public string Title { get; set; }

        public string SortName { get; set; }

        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// Both license dates are non-nullable DateTime, so an unset date holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime LicenseBeginDate { get; set; }

        public DateTime LicenseEndDate { get; set; }

        public RatingType RatingType { get; set; }

        public string RatingCode { get; set; }

        public Boolean? HasEr { get; set; }

        public ExtendedRatingsList ExtendedRatingList { get; set; }

        public string ExternalId { get; set; }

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

        /// <summary>
        /// Plain Boolean: an unset flag reads false, the same as an explicit false, unlike the
        /// nullable HasEr above.
        /// </summary>
        public Boolean ComingSoonFlag { get; set; }

        public string LongDescription { get; set; }

        public string LanguageType { get; set; }

        public string AudioLanguage { get; set; }

        public string SubtitleLanguage { get; set; }

        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        public GroupCategories GroupCategories { get; set; }

        /// <summary>
        /// Nullable, so a missing ordering stays null rather than reading as 0.
        /// </summary>
        public int? VhpOrdering { get; set; }

        public String ProgramId { get; set; }

        public string GroupTitle { get; set; }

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
        /// Only this assembly can set this and SubtitleLanguages; outside callers can only read
        /// them.
        /// </summary>
        public string AudioLanguages { get; internal set; }
        public string SubtitleLanguages { get; internal set; }
    }
}
