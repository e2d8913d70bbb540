// Stand-in for the Kotlin UI library's Recording model (mobi.valrora.bellelin.pxtvui.models.recording.Recording; host Java
// library), which neither binding part binds. Its airing is the Airing bound in this assembly (068), so it stands here
// beside the binding and not in stubs/ (where it stood before; its base BaseRecording stays there). A plain Kotlin data
// class: it keeps what it is given; the tracking texts (computed in Kotlin) are the type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/Recording", DoNotGenerateAcw = true)]
	public partial class Recording : Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseRecording
	{
		protected Recording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public Recording () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public override string? TrackingChannelName {
			[Register ("getTrackingChannelName", "()Ljava/lang/String;", "GetGetTrackingChannelNameHandler")] get => null;
		}

		public override string? TrackingProgramTitle {
			[Register ("getTrackingProgramTitle", "()Ljava/lang/String;", "GetGetTrackingProgramTitleHandler")] get => null;
		}

		public string? SeriesId { get; set; }
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Airing.Airing? Airing { get; set; }
		public Java.Util.Date? Start { get; set; }
		public Java.Util.Date? End { get; set; }
		public Java.Util.Date? AvailableUntil { get; set; }
		public bool Available { get; set; }
		public bool CanWatch { get; set; }
		public bool CanWatchOnTv { get; set; }
		public bool NeverPlayable { get; set; }
		public bool PartOfSeries { get; set; }
		public bool RecordingFinished { get; set; }
		public bool RecordingPlanned { get; set; }
		public bool RecordingStarted { get; set; }
		public int RuntimeMillis { get; set; }
		public int LastViewPosition { get; set; }
		public int NumberOfRecordedRecordingsInSeries { get; set; }
		public int NumberOfPlayableRecordingsInSeries { get; set; }
		public int NumberOfPlannedRecordingsInSeries { get; set; }
	}
}
