using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast']/interface[@name='PlayerBridge']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerBridge", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker")]
	public partial interface IPlayerBridge : IJavaObject {
		
		/// <java-name>
		/// goLive
		/// </java-name>
		[Register ("goLive", "()V", "GetGoLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void GoLive ();
		
		/// <java-name>
		/// pause
		/// </java-name>
		[Register ("pause", "(Z)V", "GetPause_ZHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Pause (bool p0);
		
		/// <java-name>
		/// play
		/// </java-name>
		[Register ("play", "()V", "GetPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Play ();
		
		/// <java-name>
		/// resume
		/// </java-name>
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Resume ();
		
		/// <java-name>
		/// seekToPosition
		/// </java-name>
		[Register ("seekToPosition", "(I)V", "GetSeekToPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void SeekToPosition (int p0);
		
		/// <java-name>
		/// stop
		/// </java-name>
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void Stop ();
		
		/// <java-name>
		/// volumeDown
		/// </java-name>
		[Register ("volumeDown", "()V", "GetVolumeDownHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void VolumeDown ();
		
		/// <java-name>
		/// volumeUp
		/// </java-name>
		[Register ("volumeUp", "()V", "GetVolumeUpHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.IPlayerBridgeInvoker, DrabeTec.Droid.Bindings")]
		void VolumeUp ();
		
	}
}
