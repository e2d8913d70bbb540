/*
 * Carries the fullest movie description here: title, licensing and home-release windows, ratings,
 * media URLs and encoding flags, provider, package and grouping data, and series placement. Each
 * property takes its wire name from the matching Property constant, so renaming a constant renames
 * the element while the C# property keeps its name. A few int members are nullable, so absence can
 * be told apart from zero. The other value-type members stay at their defaults if nothing sets
 * them.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class G_Movie_DetailLevel4
    {

        /// <summary>
        /// Wire name of the level marker string itself, which differs from the
        /// "G_Movie_DetailLevel4" element name that T_Movie uses for this whole object.
        /// </summary>
        public const string PropertyDetailLevel4 = "DetailLevel4";

        /// <summary>
        /// Title, ExternalID, JPEG and LanguageType equal the names used in G_Movie_DetailLevel5,
        /// so both levels map these fields to the same elements.
        /// </summary>
        public const string PropertyTitle = "Title";
        public const string PropertySortName = "SortName";
        public const string PropertyRentalItems = "RentalItems";
        public const string PropertyLicenseBeginDate = "LicenseBeginDate";
        public const string PropertyLicenseEndDate = "LicenseEndDate";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyExtendedRatingList = "ExtendedRatingList";
        public const string PropertyItemUrl = "ItemUrl";
        public const string PropertyExternalId = "ExternalID";
        /// <summary>
        /// The wire casing here is "PreviewURL"; keep each spelling exactly as it is.
        /// </summary>
        public const string PropertyPreviewUrl = "PreviewURL";
        /// <summary>
        /// Casing is not uniform across entries: "ItemUrl" is mixed case, but "JPEG" and "AssetURL"
        /// are upper case.
        /// </summary>
        public const string PropertyJpeg = "JPEG";
        public const string PropertyAssetUrl = "AssetURL";
        public const string PropertyBitrate = "BitRate";
        /// <summary>
        /// The flags map to "HDContent" and "IS3DContent", not to names that begin with Is as the
        /// properties do.
        /// </summary>
        public const string PropertyIsHdContent = "HDContent";
        public const string PropertyIs3dContent = "IS3DContent";
        public const string PropertyAvailableMdps = "AvailMDPs";
        public const string PropertyRuntime = "Runtime";
        public const string PropertyComingSoonFlag = "ComingSoonFlag";
        /// <summary>
        /// "longDescription" is the only wire name in this class that starts with a lower-case
        /// letter.
        /// </summary>
        public const string PropertyLongDescription = "longDescription";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyAudioLanguage = "AudioLanguage";
        /// <summary>
        /// The wire name capitalises the T in "SubTitleLanguage"; the property name does not.
        /// </summary>
        public const string PropertySubtitleLanguage = "SubTitleLanguage";
        public const string PropertyProtectionSettingList = "ProtectionSettingList";
        public const string PropertyProviderName = "ProviderName";
        public const string PropertyProviderLogoName = "ProviderLogoName";
        /// <summary>
        /// The wire name "GloballyFeatured" lacks the word Position that the property name adds.
        /// </summary>
        public const string PropertyGloballyFeaturedPosition = "GloballyFeatured";
        public const string PropertyVodPackageList = "VODPackageList";
        public const string PropertyGroupCategories = "GroupCategories";
        /// <summary>
        /// A C# identifier cannot contain a hyphen, so "Vhp-ordering" exists only in this string.
        /// </summary>
        public const string PropertyVhpOrdering = "Vhp-ordering";
        public const string PropertySignalInfoPage = "SignalInfoPage";
        public const string PropertyInfoPage = "InfoPage";
        public const string PropertyReleaseYear = "ReleaseYear";
        public const string PropertyHomeReleaseDate = "HomeReleaseDate";
        public const string PropertyHomeReleaseEndDate = "HomeReleaseEndDate";
        public const string PropertyProgramId = "ProgramID";
        public const string PropertyGroupId = "GroupID";
        public const string PropertyGroupTitle = "GroupTitle";
        public const string PropertySeriesId = "SeriesID";
        public const string PropertySeriesTitle = "SeriesTitle";
        public const string PropertySeasonNumber = "SeasonNumber";
        public const string PropertyEpisodeNumber = "EpisodeNumber";
        public const string PropertyFacebookObjId = "FacebookObjID";
        public const string PropertyGenre = "Genre";
        public const string PropertyMovieBackgroundImage = "MovieBG";
        /// <summary>
        /// "Video_Quality" keeps its underscore, unlike the VideoQuality property.
        /// </summary>
        public const string PropertyVideoQuality = "Video_Quality";
        /// <summary>
        /// "Supergenre" has a lower-case g, while the property is SuperGenre.
        /// </summary>
        public const string PropertySuperGenre = "Supergenre";

        [DataMember(Name = G_Movie_DetailLevel4.PropertyDetailLevel4)]
        public string DetailLevel4 { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertySortName)]
        public string SortName { get; set; }

        /// <summary>
        /// A new instance holds null here, not an empty list, so readers must check before
        /// iterating the RentalItem entries.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyRentalItems)]
        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// DateTime is not nullable, so an unset date is DateTime.MinValue rather than null.
        /// Nothing here checks that LicenseEndDate follows LicenseBeginDate.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyLicenseBeginDate)]
        public DateTime LicenseBeginDate { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyLicenseEndDate)]
        public DateTime LicenseEndDate { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyRatingType)]
        public T_RatingType RatingType { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyRatingCode)]
        public string RatingCode { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyExtendedRatingList)]
        public ExtendedRatingsList ExtendedRatingList { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyItemUrl)]
        public string ItemUrl { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyExternalId)]
        public string ExternalId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyJpeg)]
        public string Jpeg { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyPreviewUrl)]
        public string PreviewUrl { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyAssetUrl)]
        public string AssetUrl { get; set; }

        /// <summary>
        /// Int64 keeps bit rates beyond int range; the wire spelling is "BitRate".
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyBitrate)]
        public Int64 Bitrate { get; set; }

        /// <summary>
        /// A plain bool is false on a new instance, so an unset flag looks the same as an explicit
        /// false; the same holds for Is3dContent.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyIsHdContent)]
        public bool IsHdContent { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyIs3dContent)]
        public bool Is3dContent { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }

        /// <summary>
        /// The wire element is just "Runtime"; the minutes unit appears only in the property name.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyRuntime)]
        public int RuntimeInMinutes { get; set; }

        /// <summary>
        /// Boolean is the same type as bool and likewise defaults to false.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyComingSoonFlag)]
        public Boolean ComingSoonFlag { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyLongDescription)]
        public string LongDescription { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyLanguageType)]
        public string LanguageType { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyAudioLanguage)]
        public string AudioLanguage { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertySubtitleLanguage)]
        public string SubtitleLanguage { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyProtectionSettingList)]
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyProviderName)]
        public string ProviderName { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyProviderLogoName)]
        public string ProviderLogoName { get; set; }

        /// <summary>
        /// Nullable, so null means no featured position was given, which stays distinct from
        /// position 0.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyGloballyFeaturedPosition)]
        public int? GloballyFeaturedPosition { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyVodPackageList)]
        public VodPackageList VodPackageList { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyGroupCategories)]
        public GroupCategories GroupCategories { get; set; }

        /// <summary>
        /// Nullable like GloballyFeaturedPosition, so null and 0 are different states.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyVhpOrdering)]
        public int? VhpOrdering { get; set; }

        /// <summary>
        /// SignalInfoPage is a bool, while InfoPage below is an enumeration whose only instances
        /// are Present and Forced, with null standing for Undefined.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertySignalInfoPage)]
        public bool SignalInfoPage { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyInfoPage)]
        public InfoPage InfoPage { get; set; }

        /// <summary>
        /// Non-nullable int, so a new instance reports year 0 until it is set.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyReleaseYear)]
        public int ReleaseYear { get; set; }

        /// <summary>
        /// The home-release window shares the license dates' DateTime.MinValue default, and nothing
        /// checks its order.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyHomeReleaseDate)]
        public DateTime HomeReleaseDate { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyHomeReleaseEndDate)]
        public DateTime HomeReleaseEndDate { get; set; }

        /// <summary>
        /// ProgramID, GroupID and SeriesID are strings, so the ids are kept as text with no numeric
        /// parsing.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertyProgramId)]
        public string ProgramId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyGroupId)]
        public string GroupId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyGroupTitle)]
        public string GroupTitle { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertySeriesId)]
        public string SeriesId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertySeriesTitle)]
        public string SeriesTitle { get; set; }

        /// <summary>
        /// Season and episode numbers are nullable, so both can be null when a movie has no series
        /// placement.
        /// </summary>
        [DataMember(Name = G_Movie_DetailLevel4.PropertySeasonNumber)]
        public int? SeasonNumber { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyEpisodeNumber)]
        public int? EpisodeNumber { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyFacebookObjId)]
        public string FacebookObjId { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyGenre)]
        public string Genre { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyMovieBackgroundImage)]
        public string MovieBackgroundImage { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertyVideoQuality)]
        public T_VQI VideoQuality { get; set; }

        [DataMember(Name = G_Movie_DetailLevel4.PropertySuperGenre)]
        public string SuperGenre { get; set; }
    }
}
