using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='RecordingButtonClickListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerInvoker")]
	public partial interface IRecordingButtonClickListener : IJavaObject {
		
		/// <java-name>
		/// onRecordButtonClicked
		/// </java-name>
		[Register ("onRecordButtonClicked", "()V", "GetOnRecordButtonClickedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IRecordingButtonClickListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnRecordButtonClicked ();
		
	}
}
