/*
 * Describes a smaller movie record with the same plain-data pattern as the level-100 class: public
 * string constants hold the keys, and each property's DataMember attribute names its key from one
 * of them. It has no behaviour. Whatever deserializes the payload fills the properties, and
 * callers read them. Every key here except "DetailLevel2" also appears in the level-100 class with
 * the same spelling. That class has no "ID", "LicenseBeginDate", "BitRate", "Runtime" or "is…"
 * flag keys.
 */
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// HasEr is a plain bool here, whereas the level-100 class uses bool?. A missing "HasER"
    /// therefore reads as false in this class.
    /// </summary>
    public class G_Movie_DetailLevel2
    {
        public const string PropertyDetailLevel2 = "DetailLevel2";
        public const string PropertyTitle = "Title";
        public const string PropertySortName = "SortName";
        public const string PropertyRentalItems = "RentalItems";
        public const string PropertyLicenseEndDate = "LicenseEndDate";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyHasEr = "HasER";
        public const string PropertyExtendedRatingList = "ExtendedRatingList";
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyMediaDistributionProfiles = "MediaDistributionProfiles";
        public const string PropertyMediaAssets = "MediaAssets";
        public const string PropertyPreviewUrl = "PreviewURL";
        public const string PropertyJpeg = "JPEG";
        public const string PropertyAssetUrl = "AssetURL";
        public const string PropertyIsHdContent = "HDContent";
        public const string PropertyIs3dContent = "IS3DContent";
        public const string PropertyAvailableMdps = "AvailMDPs";

        public const string PropertyLongDescription = "longDescription";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyAudioLanguage = "AudioLanguage";
        public const string PropertySubtitleLanguage = "SubTitleLanguage";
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
        /// This string under "DetailLevel2" is the only member of this class with no matching key
        /// in the level-100 class.
        /// </summary>
        [DataMember(Name = PropertyDetailLevel2)]
        public string DetailLevel2 { get; set; }

        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = PropertySortName)]
        public string SortName { get; set; }

        [DataMember(Name = PropertyRentalItems)]
        public RentalItems RentalItems { get; set; }

        /// <summary>
        /// Only the end date is kept at this level. Being a non-nullable DateTime, it reads as
        /// DateTime.MinValue when unset.
        /// </summary>
        [DataMember(Name = PropertyLicenseEndDate)]
        public DateTime LicenseEndDate { get; set; }

        [DataMember(Name = PropertyRatingType)]
        public T_RatingType RatingType { get; set; }

        [DataMember(Name = PropertyRatingCode)]
        public string RatingCode { get; set; }

        /// <summary>
        /// Non-nullable, so an absent key and an explicit false look the same here.
        /// </summary>
        [DataMember(Name = PropertyHasEr)]
        public bool HasEr { get; set; }

        [DataMember(Name = PropertyExtendedRatingList)]
        public ExtendedRatingsList ExtendedRatingList { get; set; }

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }

        /// <summary>
        /// The media distribution profiles and media assets appear at this level and in the
        /// level-100 class, but not in the level-3 class.
        /// </summary>
        [DataMember(Name = PropertyMediaDistributionProfiles)]
        public T_TOP_MediaDistributionProfilesList MediaDistributionProfiles { get; set; }

        [DataMember(Name = PropertyMediaAssets)]
        public T_TOP_MediaAssetsList MediaAssets { get; set; }

        [DataMember(Name = PropertyJpeg)]
        public string Jpeg { get; set; }

        [DataMember(Name = PropertyPreviewUrl)]
        public string PreviewUrl { get; set; }

        [DataMember(Name = PropertyAssetUrl)]
        public string AssetUrl { get; set; }

        /// <summary>
        /// Both content flags are plain bools and read as false when unset. Their keys are
        /// "HDContent" and "IS3DContent", kept exactly as spelled.
        /// </summary>
        [DataMember(Name = PropertyIsHdContent)]
        public bool IsHdContent { get; set; }

        [DataMember(Name = PropertyIs3dContent)]
        public bool Is3dContent { get; set; }

        [DataMember(Name = PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }

        [DataMember(Name = PropertyLongDescription)]
        public string LongDescription { get; set; }

        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }

        [DataMember(Name = PropertyAudioLanguage)]
        public string AudioLanguage { get; set; }

        [DataMember(Name = PropertySubtitleLanguage)]
        public string SubtitleLanguage { get; set; }
        
        [DataMember(Name = PropertyGroupTitle)]
        public string GroupTitle { get; set; }

        [DataMember(Name = PropertySeriesTitle)]
        public string SeriesTitle { get; set; }

        /// <summary>
        /// Season and episode stay int?, so a record without them reads null, not 0.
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

        [DataMember(Name = PropertyVideoQuality)]
        public T_VQI VideoQuality { get; set; }

        /// <summary>
        /// The key is "Supergenre" with a lower-case g, differing from the property's casing.
        /// </summary>
        [DataMember(Name = PropertySuperGenre)]
        public string SuperGenre { get; set; }
    }
}
