using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/interactiveplayer/InteractivePlayerActions", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker")]
public partial interface IInteractivePlayerActions : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='loadStream' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("loadStream", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLoadStream_Ljava_lang_String_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void LoadStream (string url, string licenseKeyServer);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='pause' and count(parameter)=0]"
	[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void Pause ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("play", "(I)V", "GetPlay_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void Play (int startPositionInMillis);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='resume' and count(parameter)=0]"
	[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void Resume ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='scrubTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='kotlin.jvm.functions.Function1&lt;java.lang.Integer, kotlin.Unit>']]"
	[global::Android.Runtime.Register ("scrubTo", "(ILkotlin/jvm/functions/Function1;)V", "GetScrubTo_ILkotlin_jvm_functions_Function1_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void ScrubTo (int positionInMillis, global::Kotlin.Jvm.Functions.IFunction1 trackAction);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='setDRMDeviceIdHeader' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("setDRMDeviceIdHeader", "(Ljava/lang/String;)V", "GetSetDRMDeviceIdHeader_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void SetDRMDeviceIdHeader (string deviceId);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.interactiveplayer']/interface[@name='InteractivePlayerActions']/method[@name='stop' and count(parameter)=0]"
	[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.IInteractivePlayerActionsInvoker, DrabeTec.UI.Bindings")]
	unsafe void Stop ();

}
