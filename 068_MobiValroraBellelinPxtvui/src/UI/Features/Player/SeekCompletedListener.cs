using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='SeekCompletedListener']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/SeekCompletedListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerInvoker")]
	public interface ISeekCompletedListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='SeekCompletedListener']/method[@name='onSeekCompleted' and count(parameter)=0]"
		[Register ("onSeekCompleted", "()V", "GetOnSeekCompletedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ISeekCompletedListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnSeekCompleted ();

	}
}
