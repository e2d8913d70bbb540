using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='CastPlayerStateHolderRetrievable']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderRetrievable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievableInvoker")]
	public partial interface ICastPlayerStateHolderRetrievable : IPlayerStateRetrievable, IJavaObject {
		
		/// <java-name>
		/// playingItem
		/// </java-name>
		[Register ("playingItem", "()Landroidx/lifecycle/LiveData;", "GetPlayingItemHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.ICastPlayerStateHolderRetrievableInvoker, DrabeTec.Droid.Bindings")]
		AndroidX.Lifecycle.LiveData PlayingItem ();
		
	}
}
