/*
 * Describes a mid-sized movie record following the same pattern as the other movie classes: string
 * constants hold the keys, and DataMember attributes on the properties take their names from those
 * constants. No logic runs here. A serializer fills the properties, and other code reads them.
 * Compared with the level-2 class, it adds "LicenseBeginDate", "BitRate", "Runtime",
 * "ComingSoonFlag", "ProtectionSettingList", "GroupCategories", "Vhp-ordering" and "ProgramID",
 * and drops "MediaDistributionProfiles" and "MediaAssets". Every key except "DetailLevel3" also
 * appears in the level-100 class.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// The blank-line groups among the constants follow the order of the properties below. Adding a
    /// key means both a constant and a property carrying a DataMember attribute that names it.
    /// </summary>
    public class G_Movie_DetailLevel3
    {
        public const string PropertyDetailLevel3 = "DetailLevel3";
        public const string PropertyTitle = "Title";
        public const string PropertySortName = "SortName";
        public const string PropertyRentalItems = "RentalItems";

        public const string PropertyLicenseBeginDate = "LicenseBeginDate";
        public const string PropertyLicenseEndDate = "LicenseEndDate";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyHasEr = "HasER";
        public const string PropertyExtendedRatingList = "ExtendedRatingList";

        public const string PropertyExternalId = "ExternalID";
        public const string PropertyPreviewUrl = "PreviewURL";
        public const string PropertyJpeg = "JPEG";

        public const string PropertyAssetUrl = "AssetURL";

        public const string PropertyBitrate = "BitRate";
        public const string PropertyIsHdContent = "HDContent";
        public const string PropertyIs3dContent = "IS3DContent";
        public const string PropertyAvailableMdps = "AvailMDPs";

        public const string PropertyRuntime = "Runtime";
        public const string PropertyComingSoonFlag = "ComingSoonFlag";

        public const string PropertyLongDescription = "longDescription";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyAudioLanguage = "AudioLanguage";
        public const string PropertySubtitleLanguage = "SubTitleLanguage";

        public const string PropertyProtectionSettingList = "ProtectionSettingList";


        public const string PropertyGroupCategories = "GroupCategories";
        /// <summary>
        /// "Vhp-ordering" contains a hyphen and cannot serve as a property name, so only this
        /// constant carries the key.
        /// </summary>
        public const string PropertyVhpOrdering = "Vhp-ordering";

        public const string PropertyProgramId = "ProgramID";
        public const string PropertyGroupTitle = "GroupTitle";
        public const string PropertySeriesTitle = "SeriesTitle";
        public const string PropertySeasonNumber = "SeasonNumber";
        public const string PropertyEpisodeNumber = "EpisodeNumber";
        public const string PropertyFacebookObjId = "FacebookObjID";
        public const string PropertyGenre = "Genre";
        public const string PropertyMovieBackgroundImage = "MovieBG";
        public const string PropertyVideoQuality = "Video_Quality";
        public const string PropertySuperGenre = "Supergenre";

        /// <summary>
        /// This string under "DetailLevel3" is the only member here with no matching key in the
        /// level-100 class.
        /// </summary>
        [DataMember(Name = PropertyDetailLevel3)]
        public string DetailLevel3 { get; set; }

        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = PropertySortName)]
        public string SortName { get; set; }

        [DataMember(Name = PropertyRentalItems)]
        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// Both license dates are non-nullable DateTime and read as DateTime.MinValue when unset,
        /// so a missing begin date is not null.
        /// </summary>
        [DataMember(Name = PropertyLicenseBeginDate)]
        public DateTime LicenseBeginDate { get; set; }

        [DataMember(Name = PropertyLicenseEndDate)]
        public DateTime LicenseEndDate { get; set; }

        [DataMember(Name = PropertyRatingType)]
        public T_RatingType RatingType { get; set; }

        [DataMember(Name = PropertyRatingCode)]
        public string RatingCode { get; set; }

        /// <summary>
        /// Plain bool, as in the level-2 class, so an absent "HasER" reads as false, unlike the
        /// bool? in the level-100 class.
        /// </summary>
        [DataMember(Name = PropertyHasEr)]
        public bool HasEr { get; set; }

        [DataMember(Name = PropertyExtendedRatingList)]
        public ExtendedRatingsList ExtendedRatingList { get; set; }

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }

        [DataMember(Name = PropertyJpeg)]
        public string Jpeg { get; set; }

        [DataMember(Name = PropertyPreviewUrl)]
        public string PreviewUrl { get; set; }

        [DataMember(Name = PropertyAssetUrl)]
        public string AssetUrl { get; set; }
        
        /// <summary>
        /// The key is spelled "BitRate", and the value is a long. An unset value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyBitrate)]
        public long Bitrate { get; set; }

        [DataMember(Name = PropertyIsHdContent)]
        public bool IsHdContent { get; set; }

        [DataMember(Name = PropertyIs3dContent)]
        public bool Is3dContent { get; set; }

        [DataMember(Name = PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }

        /// <summary>
        /// The key is just "Runtime", and only the property name carries the unit. An int reads as
        /// 0 when unset.
        /// </summary>
        [DataMember(Name = PropertyRuntime)]
        public int RuntimeInMinutes { get; set; }

        /// <summary>
        /// Non-nullable, so a record without this key reads as false.
        /// </summary>
        [DataMember(Name = PropertyComingSoonFlag)]
        public bool ComingSoonFlag { get; set; }

        [DataMember(Name = PropertyLongDescription)]
        public string LongDescription { get; set; }

        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }

        [DataMember(Name = PropertyAudioLanguage)]
        public string AudioLanguage { get; set; }

        [DataMember(Name = PropertySubtitleLanguage)]
        public string SubtitleLanguage { get; set; }

        /// <summary>
        /// The protection settings and group categories are reference types held as other model
        /// classes. They stay null unless set.
        /// </summary>
        [DataMember(Name = PropertyProtectionSettingList)]
        public T_OCI_ProtectionSettingList ProtectionSettingList { get; set; }

        [DataMember(Name = PropertyGroupCategories)]
        public GroupCategories GroupCategories { get; set; }

        /// <summary>
        /// Nullable, so an absent ordering is null rather than 0.
        /// </summary>
        [DataMember(Name = PropertyVhpOrdering)]
        public int? VhpOrdering { get; set; }

        /// <summary>
        /// "ProgramID" is held as a string. This class has no int Id, unlike the level-100 class.
        /// </summary>
        [DataMember(Name = PropertyProgramId)]
        public string ProgramId { get; set; }

        [DataMember(Name = PropertyGroupTitle)]
        public string GroupTitle { get; set; }

        [DataMember(Name = PropertySeriesTitle)]
        public string SeriesTitle { get; set; }

        /// <summary>
        /// Season and episode numbers are int?, so a record without them has null here rather than
        /// 0.
        /// </summary>
        [DataMember(Name = PropertySeasonNumber)]
        public int? SeasonNumber { get; set; }

        [DataMember(Name = PropertyEpisodeNumber)]
        public int? EpisodeNumber { get; set; }

        [DataMember(Name = PropertyFacebookObjId)]
        public string FacebookObjId { get; set; }

        [DataMember(Name = PropertyGenre)]
        public string Genre { get; set; }

        [DataMember(Name = PropertyMovieBackgroundImage)]
        public string MovieBackgroundImage { get; set; }

        /// <summary>
        /// The key "Video_Quality" contains an underscore and maps to the T_VQI model type, as in
        /// the other two movie classes.
        /// </summary>
        [DataMember(Name = PropertyVideoQuality)]
        public T_VQI VideoQuality { get; set; }

        [DataMember(Name = PropertySuperGenre)]
        public string SuperGenre { get; set; }
    }
}
