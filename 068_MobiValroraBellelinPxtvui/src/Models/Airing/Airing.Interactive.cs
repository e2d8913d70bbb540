// Members of the Kotlin UI library model (host Java library) that this binding version lacks and the app's converters set
// (a later library version has them). No Java VM runs here: they keep what they are given.
namespace Mobi.Valrora.Bellelin.Pxtvui.Models.Airing
{
	public partial class Airing
	{
		public string InteractivePlayerGameId { get; set; }

		public string InteractivePlayerContentType { get; set; }
	}
}
