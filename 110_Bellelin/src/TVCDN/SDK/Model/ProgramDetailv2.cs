using System.Collections.Generic;

namespace Bellelin.TVCDN.SDK.Model
{
    public class ProgramDetailv2
    {
        #region Properties

        /// <summary>
        /// The schedule side points back to this through ProgramReferenceNumber.
        /// </summary>
        public virtual string Reference { get; set; }

        /// <summary>
        /// Programme/Event Title in EPG. Mandatory field.
        /// </summary>
        public virtual string Title { get; set; }

        //User to Club Created when ShowType is “Series” for Series programme/event.
        public virtual int? SeasonNumber { get; set; }

        //User to Club Created when ShowType is “Series” for Series programme/event.
        public virtual int? EpisodeNumber { get; set; }

        /// <summary>
        /// This is the OBJECT ID of the video uploaded for highlights on FB. This is useful only in soccer. It comes as optional property and it is supposed to have a value for soccer match programmes/events which free for anyone. By this way, anyone of Facebook user will be able to watch free video to check the actual match situation.
        /// </summary>
        public virtual string FacebookObjID { get; set; }
        /// <summary>
        /// Null means no grace period was given. It is in seconds, unlike the minute-based
        /// duration.
        /// </summary>
        public virtual int? CatchupGracePeriodInSeconds { get; set; }

        /// <summary>
        /// This is in minutes. A null value means the feed gave no duration.
        /// </summary>
        public virtual int? DurationTimeInMinutes { get; set; }
        public virtual string EpisodeTitle { get; set; }

        /// <summary>
        /// Mandatory only for Movies
        /// </summary>
        public virtual ProgramType ProgramType { get; set; }

        public virtual List<string> Categories { get; set; }
        public virtual List<string> Subcategories { get; set; }
        /// <summary>
        /// A null rating equals VChipRating.Undefined.
        /// </summary>
        public virtual VChipRating VChipRating { get; set; }

        /// <summary>
        /// Mandatory only for Movies
        /// </summary>
        public virtual int? YearOfRelease { get; set; }

        public virtual string Director { get; set; }
        public virtual string Description { get; set; }
        /// <summary>
        /// Actors sit in six fixed slots rather than a list, so a seventh cast member has no field.
        /// </summary>
        public virtual string Actor1 { get; set; }
        public virtual string Actor2 { get; set; }
        public virtual string Actor3 { get; set; }
        public virtual string Actor4 { get; set; }
        public virtual string Actor5 { get; set; }
        public virtual string Actor6 { get; set; }
        /// <summary>
        /// Both blacklist intervals are in seconds, whereas ProgramDetail's intervals carry no
        /// unit.
        /// </summary>
        public virtual int BlacklistIntervalInSeconds { get; set; }
        public virtual bool IsBlacklisted { get; set; }
        public virtual bool IsOTTBlacklisted { get; set; }
        public virtual int OTTBlacklistIntervalInSeconds { get; set; }

        /// <summary>
        /// Mandatory only for Movies
        /// </summary>
        public virtual string PosterFileName { get; set; }

        /// <summary>
        /// Null or empty means no extended rating applies.
        /// </summary>
        public virtual List<ExtendedRating> ExtendedRatingCodes { get; set; }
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
