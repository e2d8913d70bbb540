using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']"
	[Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerBridge", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker")]
	public interface IPlayerBridge : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='goLive' and count(parameter)=0]"
		[Register ("goLive", "()V", "GetGoLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void GoLive ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='pause' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("pause", "(Z)V", "GetPause_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Pause (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='seekToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekToPosition", "(I)V", "GetSeekToPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void SeekToPosition (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='volumeDown' and count(parameter)=0]"
		[Register ("volumeDown", "()V", "GetVolumeDownHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void VolumeDown ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerBridge']/method[@name='volumeUp' and count(parameter)=0]"
		[Register ("volumeUp", "()V", "GetVolumeUpHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void VolumeUp ();

	}
}
