/*
 * Defines a fixed set of performance trace identifiers as an enumeration-style class. Each static
 * instance pairs a name with a string value. An implicit conversion lets an instance be passed
 * wherever a string is expected, and it yields the value rather than the name.
 */
using Bellelin.Core.Enumeration;

namespace DrabeTec.Droid.Enums
{
    public sealed class PerformanceTrace : EnumerationValue<string>
    {
        /// <summary>
        /// A null instance converts to null instead of throwing, so assigning
        /// (PerformanceTrace)null to a string variable gives null.
        /// </summary>
        public static implicit operator string(PerformanceTrace source)
        {
            if (source == null)
            {
                return null;
            }

            return source.Value;
        }

        #region constructors

        /// <summary>
        /// The constructor is private, so the static fields below are the only instances that can
        /// exist; adding a trace means adding another field here.
        /// </summary>
        private PerformanceTrace(string name, string value)
            : base(name, value)
        {
        }

        #endregion

        #region statics

        /// <summary>
        /// Several values differ from their names. For example, HomescreenOpened converts to
        /// "Homescreen" and RecordingsLoaded to "RecordingsTabLoaded", so code that relies on the
        /// implicit string conversion sees these values, not the field names.
        /// </summary>
        public static readonly PerformanceTrace Initialize = new PerformanceTrace("Initialize", "Initialize()");
        public static readonly PerformanceTrace HomescreenOpened = new PerformanceTrace("HomescreenOpened", "Homescreen");
        public static readonly PerformanceTrace CategoriesShown = new PerformanceTrace("CategoriesShown", "SwimlaneCategories");
        public static readonly PerformanceTrace BannerShown = new PerformanceTrace("BannerShown", "SwimlaneBanner");
        public static readonly PerformanceTrace FirstSwimlaneShown = new PerformanceTrace("FirstSwimlaneShown", "FirstSwimlane");
        public static readonly PerformanceTrace TvGuideChannelsLoaded = new PerformanceTrace("TvGuideChannelsLoaded", "TvGuideChannelsLoaded");
        public static readonly PerformanceTrace TvGuideAiringsLoaded = new PerformanceTrace("TvGuideAiringsLoaded", "TvGuideAiringsLoaded");
        public static readonly PerformanceTrace StreamStarted = new PerformanceTrace("StreamStarted", "StreamStarted");
        public static readonly PerformanceTrace LiveTvLoaded = new PerformanceTrace("LiveTvLoaded", "LiveTvLoaded");
        public static readonly PerformanceTrace RecordingsLoaded = new PerformanceTrace("RecordingsLoaded", "RecordingsTabLoaded");
        public static readonly PerformanceTrace VelreViaStreamStarted = new PerformanceTrace("VelreViaStreamStarted", "StreamStartedVelreVia");
        public static readonly PerformanceTrace MyVideosContinueWatchingItemsLoaded = new PerformanceTrace("MyVideosContinueWatchingItemsLoaded", "MyVideosContinueWatchingTabLoaded");

        #endregion
    }
}
