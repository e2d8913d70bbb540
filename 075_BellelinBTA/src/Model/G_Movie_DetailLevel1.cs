/*
 * Holds the smallest set of movie values as plain auto-properties with no logic, each paired with
 * an internal string constant giving the exact tag name that value goes by. The constants are
 * visible only inside this assembly, so outside callers see just the properties. Tag spellings
 * often differ from the property names, so code that matches tags has to use the constants rather
 * than derive tags from property names.
 */
using System;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// This class contains the detail level 1 of a movie that is delivered by BTA toplevel webservice.
    /// </summary>
    public class G_Movie_DetailLevel1
    {
        internal const String PropertyDetailLevel1 = "DetailLevel1";

        internal const String PropertyTitle = "Title";
        internal const String PropertyRentalItems = "RentalItems";
        internal const String PropertyRatingType = "RatingType";
        internal const String PropertyRatingCode = "RatingCode";
        internal const String PropertyHasEr = "HasER";
        /// <summary>
        /// The tag says "ExtendedRatingsList" with a plural "Ratings" while the property is
        /// ExtendedRatingList, so neither can be built from the other by name.
        /// </summary>
        internal const String PropertyExtendedRatingList = "ExtendedRatingsList";
        internal const String PropertyExternalId = "ExternalID";
        internal const String PropertyJpeg = "JPEG";
        internal const String PropertyAssetUrl = "AssetURL";
        /// <summary>
        /// The tag drops the "Is" prefix the property carries; the 3D tag below also differs in
        /// casing ("IS3DContent").
        /// </summary>
        internal const String PropertyIsHdContent = "HDContent";
        internal const String PropertyIs3dContent = "IS3DContent";
        internal const String PropertyAvailableMdps = "AvailMDPs";
        internal const String PropertyLanguageType = "LanguageType";
        internal const String PropertyGroupTitle = "GroupTitle";
        internal const String PropertySeriesTitle = "SeriesTitle";

        internal const String PropertyGenre = "Genre";
        internal const String PropertyMovieBackgroundImage = "MovieBG";
        internal const String PropertyVideoQuality = "Video_Quality";
        internal const String PropertySuperGenre = "Supergenre";

        internal const String PropertyHasSupportForVisuallyImpaired = "SupportForVisuallyImpaired";
        internal const String PropertyHasSupportForHearingImpaired = "SupportForHearingImpaired";
        internal const String PropertyAudioLanguages = "AudioLanguages";
        internal const String PropertySubtitleLanguages = "SubtitleLanguages";

        //Fields
        public string DetailLevel1 { get; set; }

        public string Title { get; set; }

        public RentalItems RentalItems { get; set; }

        public RatingType RatingType { get; set; }

        public string RatingCode { get; set; }

        /// <summary>
        /// Nullable, so an absent HasER value stays null instead of reading as false; IsHdContent
        /// and Is3dContent are plain Boolean and read false when never set.
        /// </summary>
        public Boolean? HasEr { get; set; }

        public ExtendedRatingsList ExtendedRatingList { get; set; }

        public string ExternalId { get; set; }

        public string Jpeg { get; set; }

        public string AssetUrl { get; set; }

        public Boolean IsHdContent { get; set; }

        public Boolean Is3dContent { get; set; }

        public T_MDPs AvailableMdps { get; set; }

        public string LanguageType { get; set; }

        public string GroupTitle { get; set; }

        public string SeriesTitle { get; set; }

        public string Genre { get; set; }

        public String MovieBackgroundImage { get; set; }

        public T_VQI VideoQuality { get; set; }

        public string SuperGenre { get; set; }

        public bool? HasSupportForVisuallyImpaired { get; set; }
        public bool? HasSupportForHearingImpaired { get; set; }
        /// <summary>
        /// The setter is internal, so only code in this assembly can fill this and
        /// SubtitleLanguages; outside callers can read them but not assign them.
        /// </summary>
        public string AudioLanguages { get; internal set; }
        public string SubtitleLanguages { get; internal set; }
    }
}
