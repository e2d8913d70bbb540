// Members of the Kotlin UI library model (host Java library) that this binding version lacks and the app's converters set
// (a later library version has them; 148 binds the same members on Vod). No Java VM runs here: they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Vod
{
	public partial class VodMovieDetails
	{
		public bool HasSupportForHearingImpaired { get; set; }

		public bool HasSupportForVisuallyImpaired { get; set; }

		public string AvailableAudioLanguages { get; set; }

		public string AvailableSubtitleLanguages { get; set; }
	}
}
