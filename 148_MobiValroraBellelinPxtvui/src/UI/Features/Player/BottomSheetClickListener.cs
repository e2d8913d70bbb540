using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker")]
public partial interface IBottomSheetClickListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnBottomSheetClosed ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onRecordClicked", "()V", "GetOnRecordClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnRecordClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordSerieClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onRecordSerieClicked", "()V", "GetOnRecordSerieClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnRecordSerieClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopRecordingClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onStopRecordingClicked", "()V", "GetOnStopRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnStopRecordingClicked ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopSerieRecordingClicked' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onStopSerieRecordingClicked", "()V", "GetOnStopSerieRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnStopSerieRecordingClicked ();

}
