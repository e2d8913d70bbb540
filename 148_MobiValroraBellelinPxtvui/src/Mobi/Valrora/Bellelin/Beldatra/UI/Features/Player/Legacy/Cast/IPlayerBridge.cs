using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']"
	[Register ("mobi/valrora/bellelin/beldatra/ui/features/player/legacy/cast/PlayerBridge", "", "Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker")]
	public partial interface IPlayerBridge : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='goLive' and count(parameter)=0]"
		[Register ("goLive", "()V", "GetGoLiveHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void GoLive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("pause", "(Z)V", "GetPause_ZHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void Pause (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='seekToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekToPosition", "(I)V", "GetSeekToPosition_IHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void SeekToPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void Stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='volumeDown' and count(parameter)=0]"
		[Register ("volumeDown", "()V", "GetVolumeDownHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void VolumeDown ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.beldatra.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']/method[@name='volumeUp' and count(parameter)=0]"
		[Register ("volumeUp", "()V", "GetVolumeUpHandler:Mobi.Valrora.Bellelin.Beldatra.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.UI.Bindings")]
		void VolumeUp ();

	}
}
