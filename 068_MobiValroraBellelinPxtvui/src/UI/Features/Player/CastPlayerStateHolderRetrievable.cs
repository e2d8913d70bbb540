using System;
using Android.Runtime;
using Android.Arch.Lifecycle;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderRetrievable']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/CastPlayerStateHolderRetrievable", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderRetrievableInvoker")]
	public interface ICastPlayerStateHolderRetrievable : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerStateRetrievable, IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='CastPlayerStateHolderRetrievable']/method[@name='playingItem' and count(parameter)=0]"
		[Register ("playingItem", "()Landroid/arch/lifecycle/LiveData;", "GetPlayingItemHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ICastPlayerStateHolderRetrievableInvoker, DrabeTec.Droid.Bindings")]
		global::Android.Arch.Lifecycle.LiveData PlayingItem ();

	}
}
