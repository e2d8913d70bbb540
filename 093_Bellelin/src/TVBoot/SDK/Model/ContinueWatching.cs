/*
 * Holds continue-watching rules: an item limit and maximum age, plus separate criteria for
 * catch-up, recordings and VOD. The constructor gives each criteria slot a fresh instance, whose
 * public fields stay null until set.
 */
using System;

namespace Bellelin.TVBoot.SDK.Model
{
	public class ContinueWatching
	{
		public class Criteria
		{
			public TimeSpan? MinimumWatched;
			public double? MaximumWatchedPercentage;
			public TimeSpan? IgnoredBuffer;
		}

		public int? ItemLimit { get; set; }
		public TimeSpan? ItemMaxAge { get; set; }

		public Criteria CatchUpCriteria { get; set; }
		public Criteria RecordingCriteria { get; set; }
		public Criteria VodCriteria { get; set; }

		public ContinueWatching()
		{
			CatchUpCriteria = new Criteria();
			RecordingCriteria = new Criteria();
			VodCriteria = new Criteria();
		}
	}
}
