/*
 * Holds the second form of a program record. Compared with ProgramDetail, it adds season and
 * episode numbers, a catch-up grace period and a typed ProgramType. It has a single description
 * and exactly six actor slots, and it drops MPAARating. Intervals carry InSeconds in their names.
 * Nullable numbers stay null when absent, while non-nullable flags and intervals default to false
 * and 0.
 */
using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDetailv2
    {
        #region [ Properties ]

        public virtual string Reference { get; set; }

        public virtual string Title { get; set; }

        public virtual int? SeasonNumber { get; set; }

        public virtual int? EpisodeNumber { get; set; }

        public virtual string FacebookObjID { get; set; }

        public virtual int? CatchupGracePeriodInSeconds { get; set; }

        public virtual int? DurationTimeInMinutes { get; set; }

        public virtual string EpisodeTitle { get; set; }

        /// <summary>
        /// Null stands for ProgramType.Undefined.
        /// </summary>
        public virtual ProgramType ProgramType { get; set; }

        public virtual List<string> Categories { get; set; }

        public virtual List<string> Subcategories { get; set; }

        public virtual VChipRating VChipRating { get; set; }

        public virtual int? YearOfRelease { get; set; }

        public virtual string Director { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// Actors take six fixed slots instead of a list, so a seventh actor has nowhere to go.
        /// Empty slots stay null.
        /// </summary>
        public virtual string Actor1 { get; set; }

        public virtual string Actor2 { get; set; }

        public virtual string Actor3 { get; set; }

        public virtual string Actor4 { get; set; }

        public virtual string Actor5 { get; set; }

        public virtual string Actor6 { get; set; }

        /// <summary>
        /// Unset, this reads as 0.
        /// </summary>
        public virtual int BlacklistIntervalInSeconds { get; set; }

        public virtual bool IsBlacklisted { get; set; }

        public virtual bool IsOTTBlacklisted { get; set; }

        public virtual int OTTBlacklistIntervalInSeconds { get; set; }

        public virtual string PosterFileName { get; set; }

        /// <summary>
        /// Starts as null until assigned.
        /// </summary>
        public virtual List<ExtendedRating> ExtendedRatingCodes { get; set; }

        public virtual string SeriesId { get; set; }

        public virtual string InfoPage { get; set; }

        public virtual bool ForceInfoPageInvocation { get; set; }

        public virtual bool DisableNPVR { get; set; }

        #endregion
    }
}
