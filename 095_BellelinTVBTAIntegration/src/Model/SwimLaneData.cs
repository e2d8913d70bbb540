using System;
using System.Collections.Generic;
using Selberio.Core;

namespace Bellelin.TV.BTAIntegration.Model
{
	/// <summary>
	/// Settings for one content row; ItemQuery decides which VOD assets fill the row.
	/// </summary>
	public class SwimLaneData // swim lane defined by service owner through BTA (in backend)
	{
		public Query ItemQuery { get; set; } //query for VOD asset id list
		public string Id { get; set; }
		public IDictionary<Language, string> DisplayNames { get; set; } //localised strings for name of swimlane
		public bool ShouldShowIfEmpty { get; set; }
		public bool ShouldOptIn { get; set; }
		/// <summary>
		/// The TimeSpan carries its own unit, so a value built with TimeSpan.FromDays matches the
		/// "days" noted here; keep it no greater than MaxCacheDuration.
		/// </summary>
		public TimeSpan MinCacheDuration { get; set; } //minimum duration to keep cached swimlane content (in days)
		public TimeSpan MaxCacheDuration { get; set; } //maximum duration to keep cached swimlane content (in days)
		/// <summary>
		/// Zero or a negative value is not handled by anything in this class, so callers decide
		/// what it means.
		/// </summary>
		public int ItemDisplayLimit { get; set; } //maximum amount of vod items to display in a swimlane

		//Not yet implemented in BTA backend because a clean solution with external query (file) does not seem possible
		public Query StartTileQuery { get; set; } //query for tile before the first item in a swimlane
		public Query EndTileQuery { get; set; } //query for tile after the last item in a swimlane
		public Language Language { get; set; } //Eager loaded languages when initializing a swimlane. should be prefetched in every query
	}
}
