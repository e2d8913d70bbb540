using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ID3MarkerProcessor']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/ID3MarkerProcessor", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessorInvoker")]
	public interface ID3MarkerProcessor : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ID3MarkerProcessor']/method[@name='process' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("process", "(Ljava/lang/String;)V", "GetProcess_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.ID3MarkerProcessorInvoker, DrabeTec.Droid.Bindings")]
		void Process (string? value);
	}
}
