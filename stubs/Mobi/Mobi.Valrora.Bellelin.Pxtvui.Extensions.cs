// Stand-in for the Kotlin UI library's Int extension toPx (mobi.valrora.bellelin.pxtvui.extensions; host): density-independent
// pixels to device pixels. No display is here, so the scale is the baseline density (1 pixel per dp).
namespace Mobi.Valrora.Bellelin.Pxtvui.Extensions
{
	public static partial class IntExtensionsKt
	{
		public static int ToPx (this int dp) => dp;
	}
}
