// Stand-in for the Kotlin UI library's SeriesDetailsRecording model (mobi.valrora.bellelin.pxtvui.models.recording; host
// Java library), which neither binding part binds. Its age rating is the AdvisedMinimumAge bound in this assembly (148), so
// it stands here beside the binding and not in stubs/ (where it stood before). A plain Kotlin data class: it keeps what it
// is given.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/SeriesDetailsRecording", DoNotGenerateAcw = true)]
	public partial class SeriesDetailsRecording : Java.Lang.Object
	{
		protected SeriesDetailsRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SeriesDetailsRecording () { }

		public string? Id { get; set; }
		public long RuntimeMilliseconds { get; set; }
		public string? ProgramTitle { get; set; }
		public string? ChannelName { get; set; }
		public Java.Util.Date? Start { get; set; }
		public Java.Util.Date? AvailableUntil { get; set; }
		public bool CanWatch { get; set; }
		public bool Hd { get; set; }
		public bool NeverPlayable { get; set; }
		public bool Recorded { get; set; }
		public bool RecordingNow { get; set; }
		public bool RecordingPlanned { get; set; }
		public bool PartOfSeriesOrGrouping { get; set; }
		public bool ScheduledForSeriesRecording { get; set; }
		public int EpisodeNumber { get; set; }
		public string? EpisodeTitle { get; set; }
		public int SeasonNumber { get; set; }
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.AdvisedMinimumAge? ProgramAdvisedMinimumAge { get; set; }
	}
}
