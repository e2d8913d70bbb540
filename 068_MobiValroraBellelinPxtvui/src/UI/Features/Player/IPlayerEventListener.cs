using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']"
	[Register("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker")]
	public partial interface IPlayerEventListener : IJavaObject {
		
		/// <java-name>
		/// appHasPaused
		/// </java-name>
		[Register ("appHasPaused", "()V", "GetAppHasPausedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void AppHasPaused ();
		
		/// <java-name>
		/// appHasResumed
		/// </java-name>
		[Register ("appHasResumed", "()V", "GetAppHasResumedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void AppHasResumed ();
		
		/// <java-name>
		/// appIsDestroyed
		/// </java-name>
		[Register ("appIsDestroyed", "()V", "GetAppIsDestroyedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void AppIsDestroyed ();
		
		/// <java-name>
		/// onGeoLocationPermissionResultSuccess
		/// </java-name>
		[Register ("onGeoLocationPermissionResultSuccess", "()V", "GetOnGeoLocationPermissionResultSuccessHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnGeoLocationPermissionResultSuccess ();
		
		/// <java-name>
		/// onPlayerError
		/// </java-name>
		[Register ("onPlayerError", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;)V", "GetOnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnPlayerError (Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError);
		
		/// <java-name>
		/// onPlayerEvent
		/// </java-name>
		[Register ("onPlayerEvent", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V", "GetOnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnPlayerEvent (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e);
		
		/// <java-name>
		/// onPlayerID3MarkerEvent
		/// </java-name>
		[Register ("onPlayerID3MarkerEvent", "(Ljava/lang/String;)V", "GetOnPlayerID3MarkerEvent_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnPlayerID3MarkerEvent (string marker);
		
		/// <java-name>
		/// onTime
		/// </java-name>
		[Register ("onTime", "(I)V", "GetOnTime_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void OnTime (int timeInMillis);
		
		/// <java-name>
		/// userPressedDisabledFastForwardButton
		/// </java-name>
		[Register ("userPressedDisabledFastForwardButton", "()V", "GetUserPressedDisabledFastForwardButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedDisabledFastForwardButton ();
		
		/// <java-name>
		/// userPressedDisabledPauseButton
		/// </java-name>
		[Register ("userPressedDisabledPauseButton", "()V", "GetUserPressedDisabledPauseButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedDisabledPauseButton ();
		
		/// <java-name>
		/// userPressedDisabledPlayButton
		/// </java-name>
		[Register ("userPressedDisabledPlayButton", "()V", "GetUserPressedDisabledPlayButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedDisabledPlayButton ();
		
		/// <java-name>
		/// userPressedDisabledRewindButton
		/// </java-name>
		[Register ("userPressedDisabledRewindButton", "()V", "GetUserPressedDisabledRewindButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedDisabledRewindButton ();
		
		/// <java-name>
		/// userPressedGoToLive
		/// </java-name>
		[Register ("userPressedGoToLive", "()V", "GetUserPressedGoToLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedGoToLive ();
		
		/// <java-name>
		/// userPressedMute
		/// </java-name>
		[Register ("userPressedMute", "()V", "GetUserPressedMuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedMute ();
		
		/// <java-name>
		/// userPressedPause
		/// </java-name>
		[Register ("userPressedPause", "()V", "GetUserPressedPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedPause ();
		
		/// <java-name>
		/// userPressedPlay
		/// </java-name>
		[Register ("userPressedPlay", "()V", "GetUserPressedPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedPlay ();
		
		/// <java-name>
		/// userPressedStop
		/// </java-name>
		[Register ("userPressedStop", "()V", "GetUserPressedStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedStop ();
		
		/// <java-name>
		/// userPressedTryAgain
		/// </java-name>
		[Register ("userPressedTryAgain", "()V", "GetUserPressedTryAgainHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedTryAgain ();
		
		/// <java-name>
		/// userPressedUnmute
		/// </java-name>
		[Register ("userPressedUnmute", "()V", "GetUserPressedUnmuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserPressedUnmute ();
		
		/// <java-name>
		/// userScrubbedTo
		/// </java-name>
		[Register ("userScrubbedTo", "(I)V", "GetUserScrubbedTo_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.Droid.Bindings")]
		void UserScrubbedTo (int millis);
		
	}
}
