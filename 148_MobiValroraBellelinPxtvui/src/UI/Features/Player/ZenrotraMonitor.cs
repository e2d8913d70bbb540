using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ZenrotraMonitor']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/ZenrotraMonitor", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker")]
public partial interface IZenrotraMonitor : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ZenrotraMonitor']/method[@name='logError' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("logError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLogError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.UI.Bindings")]
	unsafe void LogError (string errorMessage, string errorCode, string errorMetadata);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='ZenrotraMonitor']/method[@name='updateZenrotraOptions' and count(parameter)=0]"
	[global::Android.Runtime.Register ("updateZenrotraOptions", "()V", "GetUpdateZenrotraOptionsHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IZenrotraMonitorInvoker, DrabeTec.UI.Bindings")]
	unsafe void UpdateZenrotraOptions ();

}
