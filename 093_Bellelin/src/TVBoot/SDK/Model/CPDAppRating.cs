/*
 * Holds per-platform app rating settings for Android, iOS and tvOS. Every setting can be null, so
 * null marks a value the configuration did not supply. Only iOS carries localised questions, and
 * tvOS has no streaming-time threshold.
 */
using System;

namespace Bellelin.TVBoot.SDK.Model
{
	public class CPDAppRating
	{
		public CPDAppRatingAndroid Android { get; set; }
		public CPDAppRatingIOS iOS { get; set; }
		public CPDAppRatingTVOS tvOS { get; set; }
	}

	public class CPDAppRatingAndroid
	{
		public virtual bool? AppRatingEnabled { get; set; }
		public virtual int? ResetMinimalBuildNumber { get; set; }
		public virtual int? NumberOfStreamStarts { get; set; }
		public virtual TimeSpan? StreamingTime { get; set; }
	}

	public class CPDAppRatingIOS
	{
		public virtual bool? AppRatingEnabled { get; set; }
		/// <summary>
		/// Each entry pairs a LanguageTag with its question text.
		/// </summary>
		public virtual System.Collections.Generic.List<AppRatingIOSQuestion> AppRatingQuestion { get; set; }
		public virtual string AppRatingResetVersion { get; set; }
		public virtual int? AppRatingNumOfStreamingStarts { get; set; }
		public virtual TimeSpan? AppRatingStreamingTime { get; set; }
		public virtual Uri AppRatingStoreLink { get; set; }
	}

	public class CPDAppRatingTVOS
	{
		public bool? AppRatingEnabled { get; set; }
		public string AppRatingResetVersion { get; set; }
		public int? AppRatingNumOfStreamingStarts { get; set; }
		public Uri AppRatingStoreLink { get; set; }
	}
}
