/*
 * Lets managed subclasses implement the Java methods of an abstract Android player view model, and
 * lets Java call them through JNI. Each abstract member carries a Register attribute that gives a
 * Java method name, its JNI signature and a static Get…Handler method. When the Java method is
 * bound, that handler builds a delegate over the matching n_ method, caches it in a static cb_
 * field and returns it. At call time the n_ method turns the raw JNI handles into managed objects
 * and calls the abstract member on the managed peer; for members that return LiveData it hands the
 * result back as a local JNI reference. PlayerOverlayErrorEvent works the other way: it calls the
 * Java implementation directly through _members, which also supplies the class handle and type
 * used by the constructor and the peer properties.
 */
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol;
using Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;


//
// This file has been automatically generated.
// DO NOT MODIFY!
//

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']"
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", DoNotGenerateAcw=true)]
public abstract class BasePlayerViewModel : global::Mobi.Valrora.Bellelin.Pxtvui.UI.Base.Viewmodel.BaseViewModel, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Parentalcontrol.IParentalBlockUnlocker {
	/// <summary>
	/// Implementations supply the LiveData that Java callers of getElapsedTimeLiveData receive; the
	/// Register attribute on the getter is what routes that Java call to this override.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData ElapsedTimeLiveData {
		// The JNI signature "()Landroidx/lifecycle/LiveData;" means no arguments and a LiveData
		// result; the third argument names the static method below that the runtime asks for the
		// native implementation.
		[Register ("getElapsedTimeLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetElapsedTimeLiveDataHandler")]
		get;
	}

	/// <summary>
	/// Starts null; GetGetElapsedTimeLiveDataHandler fills it on first use and returns the same
	/// delegate afterwards.
	/// </summary>
	static Delegate? cb_getElapsedTimeLiveData;
#pragma warning disable 0169
	/// <summary>
	/// Keeping the delegate in a static field keeps it alive for as long as native code may call
	/// through it, and avoids building a new wrapper on each lookup.
	/// </summary>
	static Delegate GetGetElapsedTimeLiveDataHandler ()
	{
		// Creates the wrapper only on the first call; every later call skips this branch and
		// reuses the cached delegate.
		if (cb_getElapsedTimeLiveData == null)
			cb_getElapsedTimeLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElapsedTimeLiveData);
		return cb_getElapsedTimeLiveData;
	}

	/// <summary>
	/// Native entry point for getElapsedTimeLiveData: jnienv is the calling thread's JNI
	/// environment and native__this is the Java object the method was called on.
	/// </summary>
	static IntPtr n_GetElapsedTimeLiveData (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the Java caller still owns native__this; the lookup only finds or
		// creates the managed peer for it without taking that reference.
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// bool__this! only silences the nullable warning, so a missing peer throws
		// NullReferenceException here; otherwise the override's LiveData goes back to Java as a
		// new local reference.
		return JNIEnv.ToLocalJniHandle (bool__this!.ElapsedTimeLiveData);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract source for the Java getter getHidePlayerOverlayErrorEvent; the Java side reads it
	/// through the handler and n_ method below.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData HidePlayerOverlayErrorEvent {
		[Register ("getHidePlayerOverlayErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetHidePlayerOverlayErrorEventHandler")]
		get;
	}

	/// <summary>
	/// Cached delegate for getHidePlayerOverlayErrorEvent; null until the handler first runs.
	/// </summary>
	static Delegate? cb_getHidePlayerOverlayErrorEvent;
#pragma warning disable 0169
	static Delegate GetGetHidePlayerOverlayErrorEventHandler ()
	{
		if (cb_getHidePlayerOverlayErrorEvent == null)
			cb_getHidePlayerOverlayErrorEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHidePlayerOverlayErrorEvent);
		return cb_getHidePlayerOverlayErrorEvent;
	}

	/// <summary>
	/// Same path as the elapsed-time getter: find the peer, read the abstract property, and return
	/// its LiveData as a local JNI reference.
	/// </summary>
	static IntPtr n_GetHidePlayerOverlayErrorEvent (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.HidePlayerOverlayErrorEvent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData for the last chosen audio-description option, read by Java through
	/// getLastSelectedAudioDescription.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData LastSelectedAudioDescription {
		[Register ("getLastSelectedAudioDescription", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedAudioDescriptionHandler")]
		get;
	}

	static Delegate? cb_getLastSelectedAudioDescription;
#pragma warning disable 0169
	/// <summary>
	/// Lazily builds and caches the delegate over n_GetLastSelectedAudioDescription.
	/// </summary>
	static Delegate GetGetLastSelectedAudioDescriptionHandler ()
	{
		if (cb_getLastSelectedAudioDescription == null)
			cb_getLastSelectedAudioDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSelectedAudioDescription);
		return cb_getLastSelectedAudioDescription;
	}

	static IntPtr n_GetLastSelectedAudioDescription (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The override's result crosses back to Java as a fresh local reference; the managed
		// object remains referenced by the override.
		return JNIEnv.ToLocalJniHandle (bool__this!.LastSelectedAudioDescription);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData for the last chosen closed-caption option, exposed to Java as
	/// getLastSelectedClosedCaption.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData LastSelectedClosedCaption {
		[Register ("getLastSelectedClosedCaption", "()Landroidx/lifecycle/LiveData;", "GetGetLastSelectedClosedCaptionHandler")]
		get;
	}

	static Delegate? cb_getLastSelectedClosedCaption;
#pragma warning disable 0169
	static Delegate GetGetLastSelectedClosedCaptionHandler ()
	{
		if (cb_getLastSelectedClosedCaption == null)
			cb_getLastSelectedClosedCaption = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSelectedClosedCaption);
		return cb_getLastSelectedClosedCaption;
	}

	/// <summary>
	/// Native entry point for getLastSelectedClosedCaption; it has the same two-handle shape as the
	/// other LiveData getters.
	/// </summary>
	static IntPtr n_GetLastSelectedClosedCaption (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.LastSelectedClosedCaption);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getPlayerOverlayErrorEvent' and count(parameter)=0]"
	public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent? PlayerOverlayErrorEvent {
		// The empty connector means no native handler is registered, so Java calls to
		// getPlayerOverlayErrorEvent never come back into managed code; this getter only calls out
		// to Java.
		[Register ("getPlayerOverlayErrorEvent", "()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;", "")]
		get {
			// The id joins the Java method name and its JNI signature; _members resolves it to a
			// Java method ID.
			const string __id = "getPlayerOverlayErrorEvent.()Lmobi/valrora/bellelin/pxtvui/utils/livedata/SingleLiveEvent;";
			// A nonvirtual call runs BasePlayerViewModel's own Java implementation, even if the
			// Java object belongs to a subclass that overrides getPlayerOverlayErrorEvent.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the managed wrapper, which
			// takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Livedata.SingleLiveEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='checkParentalControlActive' and count(parameter)=0]"
	[Register ("checkParentalControlActive", "()V", "GetCheckParentalControlActiveHandler")]
	public abstract void CheckParentalControlActive ();

#pragma warning disable 0169
	/// <summary>
	/// Handler for checkParentalControlActive; its cache field cb_checkParentalControlActive is
	/// declared near the end of the class.
	/// </summary>
	static Delegate GetCheckParentalControlActiveHandler ()
	{
		if (cb_checkParentalControlActive == null)
			cb_checkParentalControlActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckParentalControlActive);
		return cb_checkParentalControlActive;
	}

	/// <summary>
	/// Void entry point: it has no return value to convert, so it only finds the peer and forwards
	/// the call.
	/// </summary>
	static void n_CheckParentalControlActive (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Any exception the override throws starts here, inside a Java-to-managed call.
		bool__this!.CheckParentalControlActive ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='configurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
	[Register ("configurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
	public abstract void ConfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer);

#pragma warning disable 0169
	/// <summary>
	/// Handler for configurePlayer; the long name encodes the JNI parameter type so overloads would
	/// get distinct handlers.
	/// </summary>
	static Delegate GetConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler ()
	{
		if (cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ == null)
			cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_);
		return cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
	}

	/// <summary>
	/// native_basePlayer is the Java player-interface object passed as the single argument.
	/// </summary>
	static void n_ConfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePlayer)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the Java argument as IBasePlayerInterface without taking ownership; the caller
		// still holds its reference.
		var basePlayer = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface?> (native_basePlayer, JniHandleOwnership.DoNotTransfer);
		// basePlayer! does no check: a null Java argument reaches ConfigurePlayer as null even
		// though its parameter is declared non-nullable.
		bool__this!.ConfigurePlayer (basePlayer!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cache for the isMultiAudioSubtitleFeatureFlagEnabled delegate; it sits here, next to its
	/// handler, rather than with the other method caches at the end.
	/// </summary>
	static Delegate? cb_isMultiAudioSubtitleFeatureFlagEnabled;
#pragma warning disable 0169
	/// <summary>
	/// Lazily creates the delegate once; the Register attribute on
	/// IsMultiAudioSubtitleFeatureFlagEnabled names this handler.
	/// </summary>
	static Delegate GetIsMultiAudioSubtitleFeatureFlagEnabledHandler ()
	{
		if (cb_isMultiAudioSubtitleFeatureFlagEnabled == null)
			cb_isMultiAudioSubtitleFeatureFlagEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsMultiAudioSubtitleFeatureFlagEnabled);
		return cb_isMultiAudioSubtitleFeatureFlagEnabled;
	}

	/// <summary>
	/// Unlike the property getters, this entry point calls an abstract method, but it returns the
	/// LiveData to Java the same way.
	/// </summary>
	static IntPtr n_IsMultiAudioSubtitleFeatureFlagEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The declared return is LiveData?, so an override may return null here.
		return JNIEnv.ToLocalJniHandle (bool__this!.IsMultiAudioSubtitleFeatureFlagEnabled ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='isMultiAudioSubtitleFeatureFlagEnabled' and count(parameter)=0]"
	[Register ("isMultiAudioSubtitleFeatureFlagEnabled", "()Landroidx/lifecycle/LiveData;", "GetIsMultiAudioSubtitleFeatureFlagEnabledHandler")]
	public abstract global::AndroidX.Lifecycle.LiveData? IsMultiAudioSubtitleFeatureFlagEnabled ();

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='loadContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("loadContent", "(Ljava/lang/String;)V", "GetLoadContent_Ljava_lang_String_Handler")]
	public abstract void LoadContent (string? contentId);

#pragma warning disable 0169
	/// <summary>
	/// Handler for loadContent(String); the delegate takes the peer handle plus one object
	/// argument.
	/// </summary>
	static Delegate GetLoadContent_Ljava_lang_String_Handler ()
	{
		if (cb_loadContent_Ljava_lang_String_ == null)
			cb_loadContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadContent_Ljava_lang_String_);
		return cb_loadContent_Ljava_lang_String_;
	}

	/// <summary>
	/// native_contentId is a java.lang.String handle owned by the caller.
	/// </summary>
	static void n_LoadContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentId)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the Java string into a managed string; the Java reference is left with the
		// caller.
		var contentId = JNIEnv.GetString (native_contentId, JniHandleOwnership.DoNotTransfer);
		// LoadContent accepts string?, so contentId! only silences the warning and a null Java
		// string passes through as null.
		bool__this!.LoadContent (contentId!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onCastPlayerClosed' and count(parameter)=0]"
	[Register ("onCastPlayerClosed", "()V", "GetOnCastPlayerClosedHandler")]
	public abstract void OnCastPlayerClosed ();

#pragma warning disable 0169
	/// <summary>
	/// Handler for onCastPlayerClosed, cached in cb_onCastPlayerClosed.
	/// </summary>
	static Delegate GetOnCastPlayerClosedHandler ()
	{
		if (cb_onCastPlayerClosed == null)
			cb_onCastPlayerClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCastPlayerClosed);
		return cb_onCastPlayerClosed;
	}

	/// <summary>
	/// Forwards the Java call to the managed override; there are no arguments or result to marshal.
	/// </summary>
	static void n_OnCastPlayerClosed (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool__this!.OnCastPlayerClosed ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onPlayerExit' and count(parameter)=0]"
	[Register ("onPlayerExit", "()V", "GetOnPlayerExitHandler")]
	public abstract void OnPlayerExit ();

#pragma warning disable 0169
	/// <summary>
	/// Handler for onPlayerExit; it follows the same lazy-cache pattern as the other void methods.
	/// </summary>
	static Delegate GetOnPlayerExitHandler ()
	{
		if (cb_onPlayerExit == null)
			cb_onPlayerExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPlayerExit);
		return cb_onPlayerExit;
	}

	/// <summary>
	/// Entry point for onPlayerExit; only native__this has to be mapped to its peer.
	/// </summary>
	static void n_OnPlayerExit (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		bool__this!.OnPlayerExit ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserPressedMute' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.PlayerVolumeState']]"
	[Register ("onUserPressedMute", "(Landroid/content/Context;Lmobi/valrora/bellelin/pxtvui/ui/features/player/PlayerVolumeState;)V", "GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler")]
	public abstract void OnUserPressedMute (global::Android.Content.Context? context, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState targetState);

#pragma warning disable 0169
	/// <summary>
	/// Handler for onUserPressedMute(Context, PlayerVolumeState); the delegate takes two object
	/// arguments after the environment and peer handles.
	/// </summary>
	static Delegate GetOnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_Handler ()
	{
		if (cb_onUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_ == null)
			cb_onUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_);
		return cb_onUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_;
	}

	/// <summary>
	/// native_context and native_targetState arrive in the order given by the JNI signature in the
	/// Register attribute.
	/// </summary>
	static void n_OnUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_targetState)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// context keeps its nullable type, matching the override's Context? parameter.
		var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context?> (native_context, JniHandleOwnership.DoNotTransfer);
		// The target volume state is a Java object, so it is looked up as a peer like the context.
		var targetState = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState> (native_targetState, JniHandleOwnership.DoNotTransfer);
		// The cast to PlayerVolumeState does not reject null, so a null Java argument reaches
		// OnUserPressedMute as null despite the non-nullable parameter.
		bool__this!.OnUserPressedMute (context, (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerVolumeState) targetState!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedAudioDescription' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.AudioOption']]"
	[Register ("onUserSelectedAudioDescription", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/AudioOption;)V", "GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler")]
	public abstract void OnUserSelectedAudioDescription (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption? selectedAudioDescriptionOption);

#pragma warning disable 0169
	/// <summary>
	/// Handler for onUserSelectedAudioDescription(AudioOption).
	/// </summary>
	static Delegate GetOnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_Handler ()
	{
		if (cb_onUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_ == null)
			cb_onUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_);
		return cb_onUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_;
	}

	/// <summary>
	/// native_selectedAudioDescriptionOption is the Java AudioOption the user picked.
	/// </summary>
	static void n_OnUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedAudioDescriptionOption)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var selectedAudioDescriptionOption = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.AudioOption?> (native_selectedAudioDescriptionOption, JniHandleOwnership.DoNotTransfer);
		// The override takes AudioOption?, so a null Java option is passed through as null.
		bool__this!.OnUserSelectedAudioDescription (selectedAudioDescriptionOption!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='onUserSelectedClosedCaption' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.models.audioandsubtitles.SubtitleOption']]"
	[Register ("onUserSelectedClosedCaption", "(Lmobi/valrora/bellelin/pxtvui/models/audioandsubtitles/SubtitleOption;)V", "GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler")]
	public abstract void OnUserSelectedClosedCaption (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption? selectedClosedCaptionOption);

#pragma warning disable 0169
	/// <summary>
	/// Handler for onUserSelectedClosedCaption(SubtitleOption).
	/// </summary>
	static Delegate GetOnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_Handler ()
	{
		if (cb_onUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_ == null)
			cb_onUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_);
		return cb_onUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_;
	}

	/// <summary>
	/// native_selectedClosedCaptionOption is the Java SubtitleOption the user picked.
	/// </summary>
	static void n_OnUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedClosedCaptionOption)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var selectedClosedCaptionOption = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles.SubtitleOption?> (native_selectedClosedCaptionOption, JniHandleOwnership.DoNotTransfer);
		// Null is passed on unchanged because the parameter is SubtitleOption?.
		bool__this!.OnUserSelectedClosedCaption (selectedClosedCaptionOption!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getPlayerViewState.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData PlayerViewState {
		[Register ("getPlayerViewState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerViewStateHandler")]
		get;
	}

	static Delegate? cb_getPlayerViewState;
#pragma warning disable 0169
	/// <summary>
	/// Builds and caches the delegate over n_GetPlayerViewState on first request.
	/// </summary>
	static Delegate GetGetPlayerViewStateHandler ()
	{
		if (cb_getPlayerViewState == null)
			cb_getPlayerViewState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerViewState);
		return cb_getPlayerViewState;
	}

	static IntPtr n_GetPlayerViewState (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Returns the view-state LiveData to Java as a local reference.
		return JNIEnv.ToLocalJniHandle (bool__this!.PlayerViewState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getPlayerVolumeState; this property shares its name
	/// with the PlayerVolumeState type used by OnUserPressedMute.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData PlayerVolumeState {
		[Register ("getPlayerVolumeState", "()Landroidx/lifecycle/LiveData;", "GetGetPlayerVolumeStateHandler")]
		get;
	}

	static Delegate? cb_getPlayerVolumeState;
#pragma warning disable 0169
	static Delegate GetGetPlayerVolumeStateHandler ()
	{
		if (cb_getPlayerVolumeState == null)
			cb_getPlayerVolumeState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerVolumeState);
		return cb_getPlayerVolumeState;
	}

	/// <summary>
	/// Entry point for getPlayerVolumeState; it maps the handle and returns the override's
	/// LiveData.
	/// </summary>
	static IntPtr n_GetPlayerVolumeState (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.PlayerVolumeState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getRequestZenrotraUpdate.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData RequestZenrotraUpdate {
		[Register ("getRequestZenrotraUpdate", "()Landroidx/lifecycle/LiveData;", "GetGetRequestZenrotraUpdateHandler")]
		get;
	}

	static Delegate? cb_getRequestZenrotraUpdate;
#pragma warning disable 0169
	static Delegate GetGetRequestZenrotraUpdateHandler ()
	{
		if (cb_getRequestZenrotraUpdate == null)
			cb_getRequestZenrotraUpdate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestZenrotraUpdate);
		return cb_getRequestZenrotraUpdate;
	}

	/// <summary>
	/// Entry point for getRequestZenrotraUpdate, following the common getter pattern.
	/// </summary>
	static IntPtr n_GetRequestZenrotraUpdate (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.RequestZenrotraUpdate);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getResumePlayerOnResumeState.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData ResumePlayerOnResumeState {
		[Register ("getResumePlayerOnResumeState", "()Landroidx/lifecycle/LiveData;", "GetGetResumePlayerOnResumeStateHandler")]
		get;
	}

	static Delegate? cb_getResumePlayerOnResumeState;
#pragma warning disable 0169
	static Delegate GetGetResumePlayerOnResumeStateHandler ()
	{
		if (cb_getResumePlayerOnResumeState == null)
			cb_getResumePlayerOnResumeState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResumePlayerOnResumeState);
		return cb_getResumePlayerOnResumeState;
	}

	/// <summary>
	/// Entry point for getResumePlayerOnResumeState.
	/// </summary>
	static IntPtr n_GetResumePlayerOnResumeState (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.ResumePlayerOnResumeState);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getToastErrorEvent.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData ToastErrorEvent {
		[Register ("getToastErrorEvent", "()Landroidx/lifecycle/LiveData;", "GetGetToastErrorEventHandler")]
		get;
	}

	static Delegate? cb_getToastErrorEvent;
#pragma warning disable 0169
	static Delegate GetGetToastErrorEventHandler ()
	{
		if (cb_getToastErrorEvent == null)
			cb_getToastErrorEvent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToastErrorEvent);
		return cb_getToastErrorEvent;
	}

	/// <summary>
	/// Entry point for getToastErrorEvent.
	/// </summary>
	static IntPtr n_GetToastErrorEvent (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.ToastErrorEvent);
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract LiveData returned to Java by getVideoLengthLiveData.
	/// </summary>
	public abstract global::AndroidX.Lifecycle.LiveData VideoLengthLiveData {
		[Register ("getVideoLengthLiveData", "()Landroidx/lifecycle/LiveData;", "GetGetVideoLengthLiveDataHandler")]
		get;
	}

	static Delegate? cb_getVideoLengthLiveData;
#pragma warning disable 0169
	static Delegate GetGetVideoLengthLiveDataHandler ()
	{
		if (cb_getVideoLengthLiveData == null)
			cb_getVideoLengthLiveData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoLengthLiveData);
		return cb_getVideoLengthLiveData;
	}

	/// <summary>
	/// Entry point for getVideoLengthLiveData, the last of the plain LiveData getters before the
	/// remaining methods.
	/// </summary>
	static IntPtr n_GetVideoLengthLiveData (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.VideoLengthLiveData);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='reconfigurePlayer' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.features.player.BasePlayerInterface']]"
	[Register ("reconfigurePlayer", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerInterface;)V", "GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler")]
	public abstract void ReconfigurePlayer (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface basePlayer);

#pragma warning disable 0169
	/// <summary>
	/// Handler for reconfigurePlayer; its argument is marshalled exactly as configurePlayer's.
	/// </summary>
	static Delegate GetReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_Handler ()
	{
		if (cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ == null)
			cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_);
		return cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
	}

	/// <summary>
	/// Entry point for reconfigurePlayer(BasePlayerInterface).
	/// </summary>
	static void n_ReconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_basePlayer)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var basePlayer = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface?> (native_basePlayer, JniHandleOwnership.DoNotTransfer);
		// As with ConfigurePlayer, the ! operator does not check, so a null Java player arrives as
		// null.
		bool__this!.ReconfigurePlayer (basePlayer!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='unlockParentalBlock' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("unlockParentalBlock", "(Ljava/lang/String;)V", "GetUnlockParentalBlock_Ljava_lang_String_Handler")]
	public abstract void UnlockParentalBlock (string? pin);

#pragma warning disable 0169
	/// <summary>
	/// Handler for unlockParentalBlock(String).
	/// </summary>
	static Delegate GetUnlockParentalBlock_Ljava_lang_String_Handler ()
	{
		if (cb_unlockParentalBlock_Ljava_lang_String_ == null)
			cb_unlockParentalBlock_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnlockParentalBlock_Ljava_lang_String_);
		return cb_unlockParentalBlock_Ljava_lang_String_;
	}

	/// <summary>
	/// native_pin is the Java string the caller passes; the caller keeps ownership of it.
	/// </summary>
	static void n_UnlockParentalBlock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pin)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Copies the pin into a managed string so the override never touches the JNI handle.
		var pin = JNIEnv.GetString (native_pin, JniHandleOwnership.DoNotTransfer);
		// UnlockParentalBlock takes string?, so a null Java pin is forwarded as null.
		bool__this!.UnlockParentalBlock (pin!);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/method[@name='getParentalBlockSuccessfullyUnlocked' and count(parameter)=0]"
	public abstract global::AndroidX.Lifecycle.LiveData ParentalBlockSuccessfullyUnlocked {
		// Routes Java's getParentalBlockSuccessfullyUnlocked to this abstract property.
		[Register ("getParentalBlockSuccessfullyUnlocked", "()Landroidx/lifecycle/LiveData;", "GetGetParentalBlockSuccessfullyUnlockedHandler")]
		get;
	}

	/// <summary>
	/// Cache for the getParentalBlockSuccessfullyUnlocked delegate.
	/// </summary>
	static Delegate? cb_getParentalBlockSuccessfullyUnlocked;
#pragma warning disable 0169
	static Delegate GetGetParentalBlockSuccessfullyUnlockedHandler ()
	{
		if (cb_getParentalBlockSuccessfullyUnlocked == null)
			cb_getParentalBlockSuccessfullyUnlocked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentalBlockSuccessfullyUnlocked);
		return cb_getParentalBlockSuccessfullyUnlocked;
	}

	/// <summary>
	/// Entry point for getParentalBlockSuccessfullyUnlocked; it returns the override's LiveData as
	/// a local reference.
	/// </summary>
	static IntPtr n_GetParentalBlockSuccessfullyUnlocked (IntPtr jnienv, IntPtr native__this)
	{
		var bool__this = global::Java.Lang.Object.GetObject<BasePlayerViewModel?> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (bool__this!.ParentalBlockSuccessfullyUnlocked);
	}
#pragma warning restore 0169

	/// <summary>
	/// Hides the base class_ref so code in this type gets this Java class rather than the base view
	/// model's.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// Reads the JNI class reference that _members resolved from the class name passed to
			// it.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Created once per type, it pairs the Java class name with this managed type; the constructor,
	/// PlayerOverlayErrorEvent and the peer properties below all resolve through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/BasePlayerViewModel", typeof (BasePlayerViewModel));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "AOT001:Type `Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel` circumvents AOT safety guards. This is fatal under AOT.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type'. It's not possible to guarantee the availability of the target type.", Justification = "https://github.com/xamarin/xamarin-android/issues/6418")]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returning this type's members makes inherited Java.Lang.Object helpers look up methods
		// on this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "AOT001:Type `Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel` circumvents AOT safety guards. This is fatal under AOT.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type'. It's not possible to guarantee the availability of the target type.", Justification = "https://github.com/xamarin/xamarin-android/issues/6418")]
	protected override IntPtr ThresholdClass {
		// Exposes the same Java class handle as class_ref, through the overridable member that
		// Java.Lang.Object reads.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "AOT001:Type `Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel` circumvents AOT safety guards. This is fatal under AOT.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'type'. It's not possible to guarantee the availability of the target type.", Justification = "https://github.com/xamarin/xamarin-android/issues/6418")]
	protected override global::System.Type ThresholdType {
		// Pairs with ThresholdClass by reporting the managed type that _members was built for.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this peer takes over javaReference or
	/// leaves it with the caller.
	/// </summary>
	protected BasePlayerViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.player']/class[@name='BasePlayerViewModel']/constructor[@name='BasePlayerViewModel' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe BasePlayerViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// "()V" selects the Java no-argument constructor.
		const string __id = "()V";
		try {
			// Handle is already set when the Java object existed before this constructor ran;
			// creating another here would bind one peer to two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// GetType() gives the runtime type, so a managed subclass allocates an instance of its
			// own registered Java class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer takes ownership of the new local reference, and the handle must be set
			// before the Java constructor runs so that callbacks during construction find this
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, which completes
			// the create in two steps.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}

	/// <summary>
	/// Cached delegates for the method handlers above; each is null until its Get…Handler runs and
	/// is reused after that.
	/// </summary>
	static Delegate? cb_checkParentalControlActive;
	static Delegate? cb_configurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
	static Delegate? cb_loadContent_Ljava_lang_String_;
	static Delegate? cb_onCastPlayerClosed;
	static Delegate? cb_onPlayerExit;
	static Delegate? cb_onUserPressedMute_Landroid_content_Context_Lmobi_valrora_bellelin_pxtvui_ui_features_player_PlayerVolumeState_;
	static Delegate? cb_onUserSelectedAudioDescription_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_AudioOption_;
	static Delegate? cb_onUserSelectedClosedCaption_Lmobi_valrora_bellelin_pxtvui_models_audioandsubtitles_SubtitleOption_;
	static Delegate? cb_reconfigurePlayer_Lmobi_valrora_bellelin_pxtvui_ui_features_player_BasePlayerInterface_;
	static Delegate? cb_unlockParentalBlock_Ljava_lang_String_;
}
