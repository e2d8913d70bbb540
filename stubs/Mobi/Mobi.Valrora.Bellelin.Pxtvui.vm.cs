// Stand-in for the Kotlin UI library's third-party consent screen parameters (mobi.valrora.bellelin.pxtvui; host
// Java library): a data class built with the consent SDK's domain and app id. No Java VM runs here.
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Thirdpartyconsents
{
	public partial class ThirdPartyConsentsInitParam
	{
		public ThirdPartyConsentsInitParam (string domain, string appId) { }
	}
}
