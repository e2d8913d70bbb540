/*
 * Holds the fullest movie record: every value the numbered detail-level classes carry, plus cast
 * lists, license and release dates, descriptions, provider, package and series data. Each property
 * is a plain auto-property with no validation, paired with an internal constant naming its tag.
 * Unlike the numbered levels, it has no level-marker property and starts from Subtype instead.
 * Value-type properties such as DateTime, int, long and Boolean fall back to their defaults when
 * never assigned, while reference-type properties, the lists included, stay null.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 100 of a movie that is delivered by BTA toplevel webservice.
    /// </summary>
    public class G_Movie_DetailLevel100
    {
        internal const String PropertySubtype = "Subtype";

        internal const String PropertyId = "ID";
        internal const String PropertyTitle = "Title";
        internal const String PropertySortName = "SortName";
        /// <summary>
        /// Each list is given two tag names on one line: the container tag and the tag of each
        /// entry inside it, for example "Actors" holding "Actor" entries; directors, artists,
        /// producers and VOD packages follow the same pattern.
        /// </summary>
        internal const String PropertyActors = "Actors", PropertyActorListItem = "Actor";
        internal const String PropertyDirectors = "Directors", PropertyDirectorListItem = "Director";
        internal const String PropertyArtists = "Artists", PropertyArtistListItem = "Artist";
        internal const String PropertyProducers = "Producers", PropertyProducerListItem = "Producer";
        internal const String PropertyRentalItems = "RentalItems";
        internal const String PropertyLicenseBeginDate = "LicenseBeginDate";
        internal const String PropertyLicenseEndDate = "LicenseEndDate";
        internal const String PropertyRatingType = "RatingType";
        internal const String PropertyRatingCode = "RatingCode";
        internal const String PropertyHasEr = "HasER";
        internal const String PropertyExtendedRatingList = "ExtendedRatingsList";
        internal const String PropertyStarRatingCode = "StarRatingCode";
        internal const String PropertyItemUrl = "ItemURL";
        internal const String PropertyExternalId = "ExternalID";
        internal const String PropertyPreviewUrl = "PreviewURL";
        internal const String PropertyMediaDistributionProfiles = "MediaDistributionProfiles";
        internal const String PropertyMediaAssets = "MediaAssets";
        internal const String PropertyJpeg = "JPEG";
        internal const String PropertyAssetUrl = "AssetURL";
        internal const String PropertyBitrate = "BitRate";
        internal const String PropertyIsHdContent = "HDContent";
        internal const String PropertyResolution = "Resolution";
        internal const String PropertyIs3dContent = "IS3DContent";
        internal const String PropertyAvailableMdps = "AvailMDPs";
        /// <summary>
        /// The tag is just "Runtime"; the property name RuntimeInMinutes is the only place here
        /// that states a unit.
        /// </summary>
        internal const String PropertyRuntime = "Runtime";
        /// <summary>
        /// From here the tags start in lower case ("isChargeable", "isNewRelease"), and
        /// "isBlackandWhite" has a lower-case "and", so these must be matched exactly as written
        /// and not rebuilt from the property names.
        /// </summary>
        internal const String PropertyIsChargeable = "isChargeable";
        internal const String PropertyIsNewRelease = "isNewRelease";
        internal const String PropertyIsAnimatedProgram = "isAnimatedProgram";
        internal const String PropertyIsBlackAndWhite = "isBlackandWhite";
        internal const String PropertyIsInfomercial = "isInfomercial";
        internal const String PropertyIsLetterBoxVersion = "isLetterBoxVersion";
        internal const String PropertyIsLocked = "isLocked";
        internal const String PropertyIsSeasonalProgram = "isSeasonalProgram";
        internal const String PropertyIsSurroundSound = "isSurroundSound";
        internal const String PropertyIsMusicVideo = "isMusicVideo";
        internal const String PropertyIsExtendable = "isExtendable";
        internal const String PropertyComingSoonFlag = "ComingSoonFlag";
        /// <summary>
        /// Both description tags are lower camel case, unlike most tags here.
        /// </summary>
        internal const String PropertyShortDescription = "shortDescription";
        internal const String PropertyLongDescription = "longDescription";
        internal const String PropertyLanguageType = "LanguageType";
        internal const String PropertyAudioLanguage = "AudioLanguage";
        /// <summary>
        /// Note the capital T in "SubTitleLanguage"; the singular AudioLanguage and
        /// SubtitleLanguage tags are separate from the plural AudioLanguages and SubtitleLanguages
        /// tags at the end.
        /// </summary>
        internal const String PropertySubtitleLanguage = "SubTitleLanguage";
        internal const String PropertySecurityCode = "SecurityCode";
        internal const String PropertySecurityDescription = "SecurityDescription";
        internal const String PropertySecurityOption = "SecurityOption";
        internal const String PropertySecurityOptionDescription = "SecurityOptionDescription";
        internal const String PropertyProtectionSettingList = "ProtectionSettingList";
        internal const String PropertyProviderName = "ProviderName";
        internal const String PropertyProviderLogoName = "ProviderLogoName";
        /// <summary>
        /// The tag "GloballyFeatured" feeds the nullable int GloballyFeaturedPosition, so tag and
        /// property names differ.
        /// </summary>
        internal const String PropertyGloballyFeaturedPosition = "GloballyFeatured";
        internal const String PropertyVodPackageList = "VODPackageList", PropertyVodPackageListItem = "VODPackage";
        internal const String PropertyGroupCategories = "GroupCategories";
        /// <summary>
        /// The hyphen cannot appear in a C# identifier, so the property name VhpOrdering cannot be
        /// turned back into this tag; the constant holds the exact spelling.
        /// </summary>
        internal const String PropertyVhpOrdering = "Vhp-ordering";
        internal const String PropertySignalInfoPage = "SignalInfoPage";
        internal const String PropertyInfoPage = "InfoPage";
        internal const String PropertyBoxOfficeGross = "BoxOfficeGross";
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
        internal const String PropertyNumberOfRentals = "NumberOfRentals";
        internal const String PropertyGenre = "Genre";
        internal const String PropertyMovieBackgroundImage = "MovieBG";
        /// <summary>
        /// The tag uses an underscore, and "MovieBG" above and "D2GOParameters" below abbreviate
        /// their property names, so the tag-to-property mapping is not mechanical.
        /// </summary>
        internal const String PropertyVideoQuality = "Video_Quality";
        internal const String PropertySuperGenre = "Supergenre";
        internal const String PropertyDownload2GoParameters = "D2GOParameters";
        internal const String PropertyHasSupportForVisuallyImpaired = "SupportForVisuallyImpaired";
        internal const String PropertyHasSupportForHearingImpaired = "SupportForHearingImpaired";
        internal const String PropertyAudioLanguages = "AudioLanguages";
        internal const String PropertySubtitleLanguages = "SubtitleLanguages";
        #region Properties

        public Subtype Subtype { get; set; }

        public Int32 Id { get; set; }

        public string Title { get; set; }

        public string SortName { get; set; }

        /// <summary>
        /// No initializer, so the list is null, not empty, until assigned, and readers must check
        /// before enumerating; the same holds for Directors, Artists, Producers and VodPackageList.
        /// </summary>
        public List<String> Actors { get; set; }

        public List<String> Directors { get; set; }

        public List<String> Artists { get; set; }

        public List<String> Producers { get; set; }

        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// A DateTime that was never set holds DateTime.MinValue, so an absent license, home
        /// release or end date is not null and can only be recognised by that value.
        /// </summary>
        public DateTime LicenseBeginDate { get; set; }

        public DateTime LicenseEndDate { get; set; }

        public RatingType RatingType { get; set; }

        public string RatingCode { get; set; }

        /// <summary>
        /// Nullable, so an absent value stays null instead of turning into false; the support
        /// flags, GloballyFeaturedPosition, VhpOrdering, SeasonNumber, EpisodeNumber and
        /// NumberOfRentals are nullable the same way.
        /// </summary>
        public Boolean? HasEr { get; set; }

        public ExtendedRatingsList ExtendedRatingList { get; set; }

        public string StarRatingCode { get; set; }

        public String ItemUrl { get; set; }

        public String ExternalId { get; set; }

        public T_TOP_MediaDistributionProfilesList2 MediaDistributionProfiles { get; set; }

        public T_TOP_MediaAssetsList MediaAssets { get; set; }

        public String PreviewUrl { get; set; }

        public string Jpeg { get; set; }

        public string AssetUrl { get; set; }

        public long Bitrate { get; set; }

        public Boolean IsHdContent { get; set; }

        /// <summary>
        /// Obsolete with no message or error flag, so any use still compiles with only a warning;
        /// IsChargeable, IsLocked, IsExtendable and the four security properties are marked the
        /// same way.
        /// </summary>
        [Obsolete()]
        public string Resolution { get; set; }

        public Boolean Is3dContent { get; set; }

        public T_MDPs AvailableMdps { get; set; }

        public int RuntimeInMinutes { get; set; }

        [Obsolete()]
        public Boolean IsChargeable { get; set; }

        public Boolean IsNewRelease { get; set; }

        public Boolean IsAnimatedProgram { get; set; }

        public Boolean IsBlackAndWhite { get; set; }

        public Boolean IsInfomercial { get; set; }

        public Boolean IsLetterBoxVersion { get; set; }

        [Obsolete()]
        public Boolean IsLocked { get; set; }

        public Boolean IsSeasonalProgram { get; set; }

        public Boolean IsSurroundSound { get; set; }

        public Boolean IsMusicVideo { get; set; }

        [Obsolete()]
        public Boolean IsExtendable { get; set; }

        public Boolean ComingSoonFlag { get; set; }

        public string ShortDescription { get; set; }

        public string LongDescription { get; set; }

        public string LanguageType { get; set; }

        public string AudioLanguage { get; set; }

        public string SubtitleLanguage { get; set; }

        //SecurityCode, SecurityDescription, SecurityOption and SecurityOptionDescription are obsolete BTA tags
        [Obsolete()]
        public int SecurityCode { get; set; }

        [Obsolete()]
        public string SecurityDescription { get; set; }

        [Obsolete()]
        public string SecurityOption { get; set; }

        [Obsolete()]
        public string SecurityOptionDescription { get; set; }

        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        public string ProviderName { get; set; }

        public string ProviderLogoName { get; set; }

        public int? GloballyFeaturedPosition { get; set; }

        public List<int> VodPackageList { get; set; }

        public GroupCategories GroupCategories { get; set; }

        public int? VhpOrdering { get; set; }

        public Boolean SignalInfoPage { get; set; }

        public InfoPage InfoPage { get; set; }

        /// <summary>
        /// Stored as a long, so a gross above the Int32 limit of 2,147,483,647 still fits.
        /// </summary>
        public long BoxOfficeGross { get; set; }

        public int ReleaseYear { get; set; }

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

        public int? NumberOfRentals { get; set; }

        public string Genre { get; set; }

        public String MovieBackgroundImage { get; set; }

        public T_VQI VideoQuality { get; set; }

        public string SuperGenre { get; set; }

        public D2GOParameters Download2GoParameters { get; set; }

        public bool? HasSupportForVisuallyImpaired { get; set; }
        public bool? HasSupportForHearingImpaired { get; set; }
        /// <summary>
        /// Only code in this assembly can set this and SubtitleLanguages; outside callers get
        /// read-only access.
        /// </summary>
        public string AudioLanguages { get; internal set; }
        public string SubtitleLanguages { get; internal set; }
        #endregion
    }
}
