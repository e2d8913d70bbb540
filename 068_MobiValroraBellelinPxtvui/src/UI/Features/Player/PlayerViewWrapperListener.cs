using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerViewWrapperListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerViewWrapperListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListenerInvoker")]
	public interface IPlayerViewWrapperListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerViewWrapperListener']/method[@name='onStartCastingClicked' and count(parameter)=0]"
		[Register ("onStartCastingClicked", "()V", "GetOnStartCastingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerViewWrapperListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnStartCastingClicked ();

	}
}
