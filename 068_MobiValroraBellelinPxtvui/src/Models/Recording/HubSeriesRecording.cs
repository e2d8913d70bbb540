// Stand-in for the Kotlin UI library's hub series recording (mobi.valrora.bellelin.pxtvui.models.recording.HubSeriesRecording;
// host Java library), which neither binding part binds. It derives from BaseHubRecording, bound in this assembly, so it
// stands here beside it and not in stubs/. No Java VM runs here: its own members keep what they are given, the
// description (computed in Kotlin) is the type's default.
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Recording
{
	[Register ("mobi/valrora/bellelin/pxtvui/models/recording/HubSeriesRecording", DoNotGenerateAcw = true)]
	public partial class HubSeriesRecording : BaseHubRecording
	{
		protected HubSeriesRecording (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "()V", "")]
		public HubSeriesRecording () { }

		public int NumberOfRecordings { get; set; }

		public string? SeriesId { get; set; }

		public string? AiringId { get; set; }

		[Register ("getRecordingDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public override string GetRecordingDescription (Android.Content.Context p0) => default!;
	}
}
