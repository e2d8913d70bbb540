using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']"
[global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker")]
public partial interface IPlayerEventListener : IJavaObject, IDisposable {

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='appHasPaused' and count(parameter)=0]"
	[global::Android.Runtime.Register ("appHasPaused", "()V", "GetAppHasPausedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void AppHasPaused ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='appHasResumed' and count(parameter)=0]"
	[global::Android.Runtime.Register ("appHasResumed", "()V", "GetAppHasResumedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void AppHasResumed ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='appIsDestroyed' and count(parameter)=0]"
	[global::Android.Runtime.Register ("appIsDestroyed", "()V", "GetAppIsDestroyedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void AppIsDestroyed ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='onGeoLocationPermissionResultSuccess' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onGeoLocationPermissionResultSuccess", "()V", "GetOnGeoLocationPermissionResultSuccessHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnGeoLocationPermissionResultSuccess ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='onPlayerError' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.enums.PlayerError']]"
	[global::Android.Runtime.Register ("onPlayerError", "(Lmobi/valrora/bellelin/pxtvui/enums/PlayerError;)V", "GetOnPlayerError_Lmobi_valrora_bellelin_pxtvui_enums_PlayerError_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnPlayerError (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.PlayerError playerError);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='onPlayerEvent' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerEvent']]"
	[global::Android.Runtime.Register ("onPlayerEvent", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEvent;)V", "GetOnPlayerEvent_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerEvent_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnPlayerEvent (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent e);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='onPlayerID3MarkerEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onPlayerID3MarkerEvent", "(Ljava/lang/String;)V", "GetOnPlayerID3MarkerEvent_Ljava_lang_String_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnPlayerID3MarkerEvent (string marker);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='onTime' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("onTime", "(I)V", "GetOnTime_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void OnTime (int timeInMillis);

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedDisabledFastForwardButton' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedDisabledFastForwardButton", "()V", "GetUserPressedDisabledFastForwardButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedDisabledFastForwardButton ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedDisabledPauseButton' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedDisabledPauseButton", "()V", "GetUserPressedDisabledPauseButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedDisabledPauseButton ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedDisabledPlayButton' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedDisabledPlayButton", "()V", "GetUserPressedDisabledPlayButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedDisabledPlayButton ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedDisabledRewindButton' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedDisabledRewindButton", "()V", "GetUserPressedDisabledRewindButtonHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedDisabledRewindButton ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedGoToLive' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedGoToLive", "()V", "GetUserPressedGoToLiveHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedGoToLive ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedMute' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedMute", "()V", "GetUserPressedMuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedMute ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedPause' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedPause", "()V", "GetUserPressedPauseHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedPause ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedPlay' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedPlay", "()V", "GetUserPressedPlayHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedPlay ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedStop' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedStop", "()V", "GetUserPressedStopHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedStop ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedTryAgain' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedTryAgain", "()V", "GetUserPressedTryAgainHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedTryAgain ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userPressedUnmute' and count(parameter)=0]"
	[global::Android.Runtime.Register ("userPressedUnmute", "()V", "GetUserPressedUnmuteHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserPressedUnmute ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/interface[@name='PlayerEventListener']/method[@name='userScrubbedTo' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("userScrubbedTo", "(I)V", "GetUserScrubbedTo_IHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListenerInvoker, DrabeTec.UI.Bindings")]
	unsafe void UserScrubbedTo (int millis);

}
