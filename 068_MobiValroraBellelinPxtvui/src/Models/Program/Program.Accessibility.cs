// Members of the Kotlin UI library model (host Java library) that this binding version lacks and the app's converters set
// (a later library version has them). No Java VM runs here: they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Program
{
	public partial class UiProgram
	{
		public bool EpisodeOfSeries { get; set; }

		public bool BlackListed { get; set; }

		public bool Movie { get; set; }

		public bool HasSupportForHearingImpaired { get; set; }

		public bool HasSupportForVisuallyImpaired { get; set; }
	}
}
