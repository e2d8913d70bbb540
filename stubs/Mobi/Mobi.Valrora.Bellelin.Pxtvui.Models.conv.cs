// Stand-in for members of the Kotlin UI library's Series model (mobi.valrora.bellelin.pxtvui.models.series.Series; host
// Java library) that the app's series adapter sets: a plain Kotlin data class, so they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Series
{
	public partial class Series
	{
		public string? Synopsis { get; set; }
		public string? ChannelLogoUrl { get; set; }
		public bool HasRecordings { get; set; }
		public bool ScheduledForRecording { get; set; }
		public bool CanScheduleForRecording { get; set; }
		public bool CanUnscheduleForRecording { get; set; }
	}
}
