// Members of the Kotlin UI library model (host Java library) that this binding version lacks and the app's converters set
// (a later library version has them). No Java VM runs here: they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Channel
{
	public partial class AllChannelsChannel
	{
		public bool SeriesRecording { get; set; }

		public bool Recording { get; set; }

		public bool HasSupportForHearingImpaired { get; set; }

		public bool HasSupportForVisuallyImpaired { get; set; }
	}
}
