using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordingButtonClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerInvoker")]
public partial interface IRecordingButtonClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordingButtonClickListener']/method[@name='onRecordButtonClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onRecordButtonClicked", "()V", "GetOnRecordButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnRecordButtonClicked ();

}
