/*
 * Holds the level 2 movie values as plain auto-properties, each paired with an internal constant
 * naming its tag. Beyond the level 1 set it adds sort name, license end date, media distribution
 * profiles and assets, preview link, long description, single audio and subtitle languages, season
 * and episode numbers and FacebookObjID. There is no logic, so values are exactly what was
 * assigned. Unassigned value-type properties keep their defaults: false for the Boolean flags and
 * DateTime.MinValue for LicenseEndDate.
 */
using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 1 and 2 of a movie that is delivered by BTA toplevel webservice.
    /// </summary>
    public class G_Movie_DetailLevel2
    {
        internal const String PropertyDetailLevel2 = "DetailLevel2";

        internal const String PropertyTitle = "Title";
        internal const String PropertySortName = "SortName";
        internal const String PropertyRentalItems = "RentalItems";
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
        internal const String PropertyIsHdContent = "HDContent";
        internal const String PropertyIs3dContent = "IS3DContent";
        internal const String PropertyAvailableMdps = "AvailMDPs";
        /// <summary>
        /// Lower camel case, unlike most tags here, so it must be matched exactly as written.
        /// </summary>
        internal const String PropertyLongDescription = "longDescription";
        internal const String PropertyLanguageType = "LanguageType";
        internal const String PropertyAudioLanguage = "AudioLanguage";
        /// <summary>
        /// The tag has a capital T that the property lacks; this singular value is a separate tag
        /// from the plural SubtitleLanguages declared further down.
        /// </summary>
        internal const String PropertySubtitleLanguage = "SubTitleLanguage";
        internal const String PropertyGroupTitle = "GroupTitle";
        internal const String PropertySeriesTitle = "SeriesTitle";
        internal const String PropertySeasonNumber = "SeasonNumber";
        internal const String PropertyEpisodeNumber = "EpisodeNumber";
        internal const String PropertyFacebookObjId = "FacebookObjID";
        internal const String PropertyGenre = "Genre";
        internal const String PropertyMovieBackgroundImage = "MovieBG";
        /// <summary>
        /// The underscore here and the abbreviated "MovieBG" above mean the property names cannot
        /// be used to rebuild these tags.
        /// </summary>
        internal const String PropertyVideoQuality = "Video_Quality";
        internal const String PropertySuperGenre = "Supergenre";
        internal const String PropertyHasSupportForVisuallyImpaired = "SupportForVisuallyImpaired";
        internal const String PropertyHasSupportForHearingImpaired = "SupportForHearingImpaired";
        internal const String PropertyAudioLanguages = "AudioLanguages";
        internal const String PropertySubtitleLanguages = "SubtitleLanguages";

        //Fields
        public string DetailLevel2 { get; set; }

        public string Title { get; set; }

        public string SortName { get; set; }

        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// A never-set value is DateTime.MinValue, not null, so an absent end date can only be
        /// recognised by that value.
        /// </summary>
        public DateTime LicenseEndDate { get; set; }

        public RatingType RatingType { get; set; }

        public string RatingCode { get; set; }

        /// <summary>
        /// Nullable, like the two support flags below, so a missing value stays distinct from
        /// false.
        /// </summary>
        public Boolean? HasEr { get; set; }

        public ExtendedRatingsList ExtendedRatingList { get; set; }

        public String ExternalId { get; set; }

        public T_TOP_MediaDistributionProfilesList2 MediaDistributionProfiles { get; set; }

        public T_TOP_MediaAssetsList MediaAssets { get; set; }

        public String PreviewUrl { get; set; }

        public string Jpeg { get; set; }

        public string AssetUrl { get; set; }

        public Boolean IsHdContent { get; set; }

        public Boolean Is3dContent { get; set; }

        public T_MDPs AvailableMdps { get; set; }

        public string LongDescription { get; set; }

        public string LanguageType { get; set; }

        public string AudioLanguage { get; set; }

        public string SubtitleLanguage { get; set; }

        public string GroupTitle { get; set; }

        public string SeriesTitle { get; set; }

        /// <summary>
        /// Nullable, so an absent season or episode number stays null rather than becoming 0.
        /// </summary>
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
        /// Internal setter: only this assembly can assign this and SubtitleLanguages.
        /// </summary>
        public string AudioLanguages { get; internal set; }
        public string SubtitleLanguages { get; internal set; }
    }
}
