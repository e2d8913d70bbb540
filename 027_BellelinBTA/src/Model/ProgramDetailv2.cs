/*
 * Plain property bag for one program's details, with no behavior. Every default comes from the
 * property types: nullable numbers start null, the non-nullable blacklist intervals start at 0,
 * the flags start false, and the lists start null.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class ProgramDetailv2
    {  
        public string Reference { get; set; }
        public string Title { get; set; }
        public int? SeasonNumber { get; set; }
        public int? EpisodeNumber { get; set; }
        public string FacebookObjID { get; set; }
        public int? CatchupGracePeriodInSeconds { get; set; }
        public int? DurationTimeInMinutes { get; set; }
        public string EpisodeTitle { get; set; }
        /// <summary>
        /// ProgramType and VChipRating define Undefined as null, so an unset value here reads as
        /// Undefined.
        /// </summary>
        public ProgramType ProgramType { get; set; }
        public List<string> Categories { get; set; }
        public List<string> Subcategories { get; set; }
        public VChipRating VChipRating { get; set; }
        public int? YearOfRelease { get; set; }
        public string Director { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Up to six actors are held in fixed slots rather than in a list.
        /// </summary>
        public string Actor1 { get; set; }
        public string Actor2 { get; set; }
        public string Actor3 { get; set; }
        public string Actor4 { get; set; }
        public string Actor5 { get; set; }
        public string Actor6 { get; set; }
        /// <summary>
        /// Intervals are plain ints, in seconds according to their names; nothing here converts
        /// them.
        /// </summary>
        public int BlacklistIntervalInSeconds { get; set; }
        public bool IsBlacklisted { get; set; }
        public bool IsOTTBlacklisted { get; set; }
        public int OTTBlacklistIntervalInSeconds { get; set; }
        public string PosterFileName { get; set; }
        public List<ExtendedRating> ExtendedRatingCodes { get; set; }
        public string SeriesId { get; set; }
        public string InfoPage { get; set; }
        public bool ForceInfoPageInvocation { get; set; }
        public bool DisableNPVR { get; set; }
        public List<string> KeyWords { get; set; }
    }
}
