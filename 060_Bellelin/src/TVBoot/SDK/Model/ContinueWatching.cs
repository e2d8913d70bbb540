using System;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Continue-watching rules, with one set of criteria for each content type: CatchUp, Recording
    /// and VOD.
    /// </summary>
    public class ContinueWatching
    {
        /// <summary>
        /// The maximum number of returned items per content type.
        /// </summary>
        public int? ItemLimit { get; set; }
        /// <summary>
        /// The maximum age of the items
        /// </summary>
        public TimeSpan? ItemMaxAge { get; set; }
        /// <summary>
        /// The conditions in case the content type is CatchUp
        /// </summary>
        public Criteria CatchUpCriteria { get; set; }
        /// <summary>
        ///  The conditions in case the content type is Recording
        /// </summary>
        public Criteria RecordingCriteria { get; set; }
        /// <summary>
        ///  The conditions in case the content type is VOD
        /// </summary>
        public Criteria VodCriteria { get; set; }

        /// <summary>
        /// The three criteria objects are created up front, so they are never null unless replaced
        /// later. Their fields still start as null.
        /// </summary>
        public ContinueWatching()
        {
            CatchUpCriteria = new Criteria();
            RecordingCriteria = new Criteria();
            VodCriteria = new Criteria();
        }

        /// <summary>
        /// Public fields rather than properties. A null field means no rule of that kind applies.
        /// </summary>
        public class Criteria
        {
            public TimeSpan? MinimumWatched;
            public double? MaximumWatchedPercentage;
            public TimeSpan? IgnoredBuffer;
        }
    }
}
