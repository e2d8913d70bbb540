/*
 * Two data holders for movie details. G_Movie_DetailLevel0 carries only a level-0 value and an
 * external id. G_Movie_DetailLevel1 carries the full detail set: title, rental items, rating data,
 * artwork, content flags, available MDPs, language, grouping titles, genres and video quality.
 * Each property is bound to the data member name held in its constant. That name, not the property
 * name, is the external key.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Both classes use the same ExternalId key, so the id is read the same way at either level.
    /// </summary>
    public class G_Movie_DetailLevel0
    {
        public const string PropertyDetailLevel0 = "DetailLevel0";
        public const string PropertyExternalId = "ExternalId";

        [DataMember(Name = PropertyDetailLevel0)]
        public string DetailLevel0 { get; set; }

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }
    }

    /// <summary>
    /// Many external keys differ from the property names. For example, HasEr is "HasER",
    /// IsHdContent is "HDContent", MovieBackgroundImage is "MovieBG" and VideoQuality is
    /// "Video_Quality". Check the constant before matching incoming data.
    /// </summary>
    public class G_Movie_DetailLevel1
    {
        public const string PropertyDetailLevel1 = "DetailLevel1";
        public const string PropertyTitle = "Title";
        public const string PropertyRentalItems = "RentalItems";
        public const string PropertyRatingType = "RatingType";
        public const string PropertyRatingCode = "RatingCode";
        public const string PropertyHasEr = "HasER";
        public const string PropertyExtendedRatingList = "ExtendedRatingList";
        public const string PropertyExternalId = "ExternalId";
        public const string PropertyJpeg = "JPEG";
        public const string PropertyAssetUrl = "AssetURL";
        public const string PropertyIsHdContent = "HDContent";
        public const string PropertyIs3dContent = "IS3DContent";
        public const string PropertyAvailableMdps = "AvailMDPs";
        public const string PropertyLanguageType = "LanguageType";
        public const string PropertyGroupTitle = "GroupTitle";
        public const string PropertySeriesTitle = "SeriesTitle";
        public const string PropertyGenre = "Genre";
        public const string PropertyMovieBackgroundImage = "MovieBG";
        public const string PropertyVideoQuality = "Video_Quality";
        public const string PropertySuperGenre = "Supergenre";

        [DataMember(Name = PropertyDetailLevel1)]
        public string DetailLevel1 { get; set; }

        [DataMember(Name = PropertyTitle)]
        public string Title { get; set; }

        [DataMember(Name = PropertyRentalItems)]
        public RentalItems RentalItems { get; set; }

        [DataMember(Name = PropertyRatingType)]
        public T_RatingType RatingType { get; set; }

        [DataMember(Name = PropertyRatingCode)]
        public string RatingCode { get; set; }

        /// <summary>
        /// Nothing in this class ties this flag to ExtendedRatingList, so either can be set without
        /// the other.
        /// </summary>
        [DataMember(Name = PropertyHasEr)]
        public bool HasEr { get; set; }

        /// <summary>
        /// Its items use the key "Rating" from ExtendedRatingsList.
        /// </summary>
        [DataMember(Name = PropertyExtendedRatingList)]
        public ExtendedRatingsList ExtendedRatingList { get; set; }

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }

        [DataMember(Name = PropertyJpeg)]
        public string Jpeg { get; set; }

        [DataMember(Name = PropertyAssetUrl)]
        public string AssetUrl { get; set; }

        /// <summary>
        /// This and Is3dContent are plain bools, so they read false when no value was set.
        /// </summary>
        [DataMember(Name = PropertyIsHdContent)]
        public bool IsHdContent { get; set; }

        [DataMember(Name = PropertyIs3dContent)]
        public bool Is3dContent { get; set; }

        [DataMember(Name = PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }

        [DataMember(Name = PropertyLanguageType)]
        public string LanguageType { get; set; }

        [DataMember(Name = PropertyGroupTitle)]
        public string GroupTitle { get; set; }

        [DataMember(Name = PropertySeriesTitle)]
        public string SeriesTitle { get; set; }

        [DataMember(Name = PropertyGenre)]
        public string Genre { get; set; }

        [DataMember(Name = PropertyMovieBackgroundImage)]
        public string MovieBackgroundImage { get; set; }

        [DataMember(Name = PropertyVideoQuality)]
        public T_VQI VideoQuality { get; set; }

        /// <summary>
        /// The key is "Supergenre" with a lower-case g, unlike the property name.
        /// </summary>
        [DataMember(Name = PropertySuperGenre)]
        public string SuperGenre { get; set; }
    }
}
