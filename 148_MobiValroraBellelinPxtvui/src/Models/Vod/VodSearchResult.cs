// Stand-in for the Kotlin UI library's VodSearchResult (mobi.valrora.bellelin.pxtvui.models.vod; host Java library), which
// neither binding part binds (148's VodSearchResultGroup names it). Its constructor takes the AdvisedMinimumAge and
// VodMetadataVisibility bound in this assembly, so it stands here beside the binding and not in stubs/ (where it stood
// before). A plain Kotlin data class: it keeps what it is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/vod/VodSearchResult", DoNotGenerateAcw = true)]
	public partial class VodSearchResult : Java.Lang.Object
	{
		protected VodSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public VodSearchResult (string? id, string? title, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge,
			Java.Util.Date? releaseDate, long durationMs, long lastViewedPositionMs, bool newRelease, bool partOfSeries, string? seriesTitle,
			int seasonNumber, int episodeNumber, Android.Net.Uri? imageUri, VodMetadataVisibility? vodMetadataVisibility, bool playable,
			bool hd, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired, string? availableAudioLanguages,
			string? availableSubtitleLanguages)
		{
			Id = id;
			Title = title;
			AdvisedMinimumAge = advisedMinimumAge;
			ReleaseDate = releaseDate;
			DurationMs = durationMs;
			LastViewedPositionMs = lastViewedPositionMs;
			NewRelease = newRelease;
			PartOfSeries = partOfSeries;
			SeriesTitle = seriesTitle;
			SeasonNumber = seasonNumber;
			EpisodeNumber = episodeNumber;
			ImageUri = imageUri;
			VodMetadataVisibility = vodMetadataVisibility;
			Playable = playable;
			Hd = hd;
			HasSupportForHearingImpaired = hasSupportForHearingImpaired;
			HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired;
			AvailableAudioLanguages = availableAudioLanguages;
			AvailableSubtitleLanguages = availableSubtitleLanguages;
		}

		public string? Id { get; set; }
		public string? Title { get; set; }
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge { get; set; }
		public Java.Util.Date? ReleaseDate { get; set; }
		public long DurationMs { get; set; }
		public long LastViewedPositionMs { get; set; }
		public bool NewRelease { get; set; }
		public bool PartOfSeries { get; set; }
		public string? SeriesTitle { get; set; }
		public int SeasonNumber { get; set; }
		public int EpisodeNumber { get; set; }
		public Android.Net.Uri? ImageUri { get; set; }
		public VodMetadataVisibility? VodMetadataVisibility { get; set; }
		public bool Playable { get; set; }
		public bool Hd { get; set; }
		public bool HasSupportForHearingImpaired { get; set; }
		public bool HasSupportForVisuallyImpaired { get; set; }
		public string? AvailableAudioLanguages { get; set; }
		public string? AvailableSubtitleLanguages { get; set; }
	}
}
