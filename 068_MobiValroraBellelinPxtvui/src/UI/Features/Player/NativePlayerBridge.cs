using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/NativePlayerBridge", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker")]
	public interface INativePlayerBridge : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']/method[@name='logDrmError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("logDrmError", "(I)V", "GetLogDrmError_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void LogDrmError (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']/method[@name='logNativePlayerError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("logNativePlayerError", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLogNativePlayerError_ILjava_lang_String_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void LogNativePlayerError (int p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']/method[@name='setIsFullScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIsFullScreen", "(Z)V", "GetSetIsFullScreen_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void SetIsFullScreen (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPosition", "(I)V", "GetSetPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void SetPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='NativePlayerBridge']/method[@name='setStreamState' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.StreamState']]"
		[Register ("setStreamState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/StreamState;)V", "GetSetStreamState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_StreamState_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.INativePlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void SetStreamState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.StreamState p0);

	}
}
