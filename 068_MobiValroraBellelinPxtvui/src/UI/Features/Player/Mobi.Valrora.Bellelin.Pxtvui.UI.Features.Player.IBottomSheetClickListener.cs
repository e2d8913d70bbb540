using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BottomSheetClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker")]
	public interface IBottomSheetClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onBottomSheetClosed' and count(parameter)=0]"
		[Register ("onBottomSheetClosed", "()V", "GetOnBottomSheetClosedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnBottomSheetClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordClicked' and count(parameter)=0]"
		[Register ("onRecordClicked", "()V", "GetOnRecordClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onRecordSerieClicked' and count(parameter)=0]"
		[Register ("onRecordSerieClicked", "()V", "GetOnRecordSerieClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordSerieClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopRecordingClicked' and count(parameter)=0]"
		[Register ("onStopRecordingClicked", "()V", "GetOnStopRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnStopRecordingClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BottomSheetClickListener']/method[@name='onStopSerieRecordingClicked' and count(parameter)=0]"
		[Register ("onStopSerieRecordingClicked", "()V", "GetOnStopSerieRecordingClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBottomSheetClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnStopSerieRecordingClicked ();
	}
}
