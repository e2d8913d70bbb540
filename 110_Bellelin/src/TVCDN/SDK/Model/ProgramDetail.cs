/*
 * Plain mutable record for one EPG program. It carries titles, ratings, categories, media file
 * names and blacklist and recording flags. Ratings and options reuse the typed value classes,
 * while program type is kept as a string. Nothing here validates or links the fields, so every
 * property may be left at its default: null for references and lists, false for flags and 0 for
 * ints.
 */
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDetail
    {
        #region Constants

        /// <summary>
        /// Member names kept as constants so other code can refer to them without literals; this
        /// class attaches none of them to an attribute.
        /// </summary>
        public const string PropertyProgramDetailOption = "ProgramDetailOption";
        public const string PropertyProgramType = "ProgramType";
        public const string PropertyMPAARating = "MPAARating";
        public const string PropertyVChipRating = "VChipRating";
        public const string PropertyExtendedRating = "ExtendedRating";

        #endregion


        #region Properties

        public virtual string Reference { get; set; }
        public virtual int Id { get; set; }
        public virtual string Title { get; set; }
        /// <summary>
        /// Each entry is a ProgramDetailOption such as Option2; the list starts out null, not
        /// empty.
        /// </summary>
        public virtual List<ProgramDetailOption> Options { get; set; }
        public virtual List<string> AlternativeSubTitles { get; set; }
        /// <summary>
        /// Nullable, so a missing duration stays distinct from zero minutes; YearOfRelease works
        /// the same way.
        /// </summary>
        public virtual int? DurationTimeInMinutes { get; set; }
        public virtual string EpisodeTitle { get; set; }
        /// <summary>
        /// A raw string, not the ProgramType class, so any text is accepted, including codes
        /// outside ProgramType.Values.
        /// </summary>
        public virtual string ProgramType { get; set; }
        public virtual List<string> Categories { get; set; }
        public virtual List<string> Subcategories { get; set; }
        /// <summary>
        /// Null here is the same as MPAARating.Undefined, because that field is null; VChipRating
        /// behaves the same way.
        /// </summary>
        public virtual MPAARating MPAARating { get; set; }
        public virtual VChipRating VChipRating { get; set; }
        public virtual int? YearOfRelease { get; set; }
        public virtual string QualityStarRatings { get; set; }
        public virtual string CountryOfOrigin { get; set; }
        public virtual string Director { get; set; }
        public virtual List<string> Descriptions { get; set; }
        public virtual List<string> Actors { get; set; }
        public virtual bool IsBlackAndWhite { get; set; }
        public virtual bool IsTrueHd { get; set; }
        public virtual bool HasSurroundSound { get; set; }
        /// <summary>
        /// A plain int defaulting to 0, independent of IsBlacklisted; both values must be set to
        /// describe a blacklist window.
        /// </summary>
        public virtual int BlacklistInterval { get; set; }
        public virtual bool IsBlacklisted { get; set; }
        public virtual bool IsOTTBlacklisted { get; set; }
        public virtual int OTTBlacklistInterval { get; set; }
        public virtual bool IsMusicVideo { get; set; }
        public virtual string AssetPreviewFileName { get; set; }
        public virtual string MoviePosterFileName { get; set; }
        public virtual string StudioLogoFileName { get; set; }
        /// <summary>
        /// A list, so a program can carry both AdultContent and SexualContent at once.
        /// </summary>
        public virtual List<ExtendedRating> ExtendedRatingCodes { get; set; }
        public virtual string SourceType { get; set; }
        public virtual string ShowType { get; set; }
        public virtual string SyndicatedEpisodeNumber { get; set; }
        public virtual string AlternateSyndicatedEpisodeNumber { get; set; }
        public virtual string SeriesId { get; set; }
        public virtual string InfoPage { get; set; }
        public virtual bool ForceInfoPageInvocation { get; set; }

        /// <summary>
        /// Flag to indicate if the programme/event startover/catchup is configured for nPVR recording. 
        /// </summary>
        public virtual bool DisableNPVR { get; set; }

        #endregion
    }
}
