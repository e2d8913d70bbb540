// Stand-in for the Kotlin UI library's AiringSearchResult (mobi.valrora.bellelin.pxtvui.models.airing; host Java library),
// which neither binding part binds. Its constructor takes the AdvisedMinimumAge bound in this assembly (148), so it stands
// here beside the binding and not in stubs/ (where it stood before). A plain Kotlin data class: it keeps what it is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/airing/AiringSearchResult", DoNotGenerateAcw = true)]
	public partial class AiringSearchResult : Java.Lang.Object
	{
		protected AiringSearchResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public AiringSearchResult (string? id, Java.Util.Date? start, Java.Util.Date? end, bool live, bool canWatch, bool canReplay,
			bool scheduledForRecording, bool scheduledForSeriesRecording, bool recorded, Android.Net.Uri? channelLogoUri, Android.Net.Uri? imageUri,
			string? title, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? advisedMinimumAge,
			global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? programMetaVisibility, bool partOfSeries, int seasonNumber,
			int episodeNumber, string? channelName, bool hasSupportForHearingImpaired, bool hasSupportForVisuallyImpaired)
		{
			Id = id;
			Start = start;
			End = end;
			Live = live;
			CanWatch = canWatch;
			CanReplay = canReplay;
			ScheduledForRecording = scheduledForRecording;
			ScheduledForSeriesRecording = scheduledForSeriesRecording;
			Recorded = recorded;
			ChannelLogoUri = channelLogoUri;
			ImageUri = imageUri;
			Title = title;
			AdvisedMinimumAge = advisedMinimumAge;
			ProgramMetaVisibility = programMetaVisibility;
			PartOfSeries = partOfSeries;
			SeasonNumber = seasonNumber;
			EpisodeNumber = episodeNumber;
			ChannelName = channelName;
			HasSupportForHearingImpaired = hasSupportForHearingImpaired;
			HasSupportForVisuallyImpaired = hasSupportForVisuallyImpaired;
		}

		public string? Id { get; set; }
		public Java.Util.Date? Start { get; set; }
		public Java.Util.Date? End { get; set; }
		public bool Live { get; set; }
		public bool CanWatch { get; set; }
		public bool CanReplay { get; set; }
		public bool ScheduledForRecording { get; set; }
		public bool ScheduledForSeriesRecording { get; set; }
		public bool Recorded { get; set; }
		public Android.Net.Uri? ChannelLogoUri { get; set; }
		public Android.Net.Uri? ImageUri { get; set; }
		public string? Title { get; set; }
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? AdvisedMinimumAge { get; set; }
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.ProgramMetaVisibility? ProgramMetaVisibility { get; set; }
		public bool PartOfSeries { get; set; }
		public int SeasonNumber { get; set; }
		public int EpisodeNumber { get; set; }
		public string? ChannelName { get; set; }
		public bool HasSupportForHearingImpaired { get; set; }
		public bool HasSupportForVisuallyImpaired { get; set; }
	}
}
