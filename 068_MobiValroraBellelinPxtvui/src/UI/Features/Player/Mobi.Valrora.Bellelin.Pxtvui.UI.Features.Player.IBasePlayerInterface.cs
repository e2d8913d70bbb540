/*
 * Binds a Java interface for controlling a media player. Its operations are loading a URL,
 * starting playback at a millisecond offset, pausing, resuming, stopping, seeking to a position,
 * muting and unmuting, and releasing resources with Cleanup. Events come back through an
 * IPlayerEventListener. The listener can be set either through the PlayerEventListener property or
 * through SetEventListener, which are separate Java methods. Each member crosses to Java through
 * the invoker named in its Register attribute, and the same mapping lets Java reach a C#
 * implementation. IBasePlayerManagerItem extends this interface, so anything written against it
 * also accepts those items.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker")]
	public interface IBasePlayerInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Cleanup ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='getPlayerEventListener' and count(parameter)=0]"
		IPlayerEventListener? PlayerEventListener {
			// The getter maps to Java getPlayerEventListener with the signature
			// ()L…/PlayerEventListener;, meaning no arguments and an object return. The binding
			// exposes the returned Java object as IPlayerEventListener. The nullable type means
			// callers must be ready for null.
			[Register ("getPlayerEventListener", "()Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;", "GetGetPlayerEventListenerHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
			get;
			// The setter maps to setPlayerEventListener with the signature
			// (L…/PlayerEventListener;)V, meaning one object argument and no return.
			// setEventListener below has the identical JNI signature but is a different Java
			// method. Nothing in this interface ties the two together, so an implementation has to
			// keep them consistent itself.
			[Register ("setPlayerEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "GetSetPlayerEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='goToPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("goToPosition", "(I)V", "GetGoToPosition_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void GoToPosition (int timestamp);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Load (string? url);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='mute' and count(parameter)=0]"
		[Register ("mute", "()V", "GetMuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Mute ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='play' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("play", "(I)V", "GetPlay_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Play (int startPositionMilliSeconds);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEventListener']]"
		[Register ("setEventListener", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener;)V", "GetSetEventListener_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEventListener_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void SetEventListener (IPlayerEventListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Stop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='BasePlayerInterface']/method[@name='unmute' and count(parameter)=0]"
		[Register ("unmute", "()V", "GetUnmuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterfaceInvoker, DrabeTec.Droid.Bindings")]
		void Unmute ();
	}
}
