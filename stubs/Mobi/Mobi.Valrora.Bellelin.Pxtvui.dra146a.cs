// Stand-in for the UI library's (Kotlin, host) third-party consent state as the DrabeTec application class
// reads it: whether the user allowed analytics and performance measurement. No consent screen runs here.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	public partial class ThirdPartyConsentsState
	{
		public virtual bool Analytics => default;

		public virtual bool Performance => default;
	}
}
