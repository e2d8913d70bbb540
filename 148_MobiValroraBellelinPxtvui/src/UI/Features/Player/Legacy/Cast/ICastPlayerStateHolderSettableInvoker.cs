/*
 * Lets managed code call a Java object that implements the cast player state-holder interface, and
 * lets Java call into managed implementations of the same interface. The constructor checks the
 * handle against the Java interface class and keeps a global reference to the object's concrete
 * runtime class. Each outgoing method looks up its JNI method ID on that class the first time it
 * is called and caches it. It then packs its single argument into a stack-allocated JValue and
 * calls the void Java method on Handle. The static n_ methods run the other way: they turn the
 * Java receiver and argument into managed objects without taking ownership and forward the call,
 * and each Get...Handler builds and caches the delegate that wraps its n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;

/// <summary>
/// Ties this managed type to the Java interface name, so the runtime maps Java objects of that
/// interface to this wrapper.
/// </summary>
[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", DoNotGenerateAcw=true)]
internal class ICastPlayerStateHolderSettableInvoker : global::Java.Lang.Object, ICastPlayerStateHolderSettable {

	/// <summary>
	/// Shared by every instance of this wrapper, so the interface class is resolved once per type
	/// rather than once per object; both JniPeerMembers and java_class_ref read from it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/CastPlayerStateHolderSettable", typeof (ICastPlayerStateHolderSettableInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This is the interface class, used only by Validate for the instance-of check; it differs
	/// from class_ref, which holds the concrete class of one wrapped object.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the wrapped object's own concrete class, not the interface class held in _members.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A JNI global reference owned by this instance: set in the constructor, released and zeroed
	/// in Dispose. Every outgoing method resolves its method ID against it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for the handle; transfer states whether the caller's reference is
	/// handed over or left with the caller.
	/// </summary>
	public static ICastPlayerStateHolderSettable GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (handle, transfer)!;
	}

	/// <summary>
	/// Runs inside the base constructor call, so a handle of the wrong Java type throws
	/// InvalidCastException before any peer is set up. The message names the Java class the handle
	/// actually has.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.player.legacy.cast.CastPlayerStateHolderSettable"));
		return handle;
	}

	/// <summary>
	/// The zero check keeps a repeated Dispose from deleting the same global reference twice, and
	/// zeroing happens before base disposal releases the object handle itself.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The class comes back as a local reference that is only valid in the current JNI frame. It is
	/// promoted to a global reference so that later calls can use it, and the local one is then
	/// deleted to free its slot in the local reference table.
	/// </summary>
	public ICastPlayerStateHolderSettableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static, so one delegate serves all instances; it stays null until its handler is first
	/// requested.
	/// </summary>
	static Delegate? cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate lazily, wrapping n_OnErrorReceived through
	/// JNINativeWrapper.CreateDelegate with the _JniMarshal_PPL_V signature, then returns the same
	/// cached delegate on every later request.
	/// </summary>
	static Delegate GetOnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
	{
		if (cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
			cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
		return cb_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
	}

	/// <summary>
	/// Entry point for calls coming from Java: jnienv and native__this identify the calling
	/// environment and the receiver. DoNotTransfer leaves both references with the Java caller, so
	/// this method releases nothing.
	/// </summary>
	static void n_OnErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument is a Java object handle, so it is resolved to its managed ErrorType peer
		// before the managed method is called.
		var errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
		__this.OnErrorReceived (errorType!);
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID cache for this instance. It is an instance field, not a static one, because the ID
	/// is looked up on this object's own class_ref.
	/// </summary>
	IntPtr id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
	/// <summary>
	/// The first call resolves onErrorReceived with the signature taking one ErrorType and
	/// returning void; later calls reuse the cached ID and skip the lookup.
	/// </summary>
	public unsafe void OnErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
	{
		if (id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
			id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
		// One JValue for the single argument, on the stack, so no heap allocation is made and the
		// array lives only for this call.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (errorType);
		JNIEnv.CallVoidMethod  (Handle, id_onErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
	}

	/// <summary>
	/// Cached delegate for the fatal-error callback, filled in on first request just like the one
	/// for onErrorReceived.
	/// </summary>
	static Delegate? cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
#pragma warning disable 0169
	static Delegate GetOnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_Handler ()
	{
		if (cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == null)
			cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_);
		return cb_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
	}

	/// <summary>
	/// Same shape as n_OnErrorReceived: the receiver and the ErrorType handle are resolved without
	/// taking ownership, then forwarded to OnFatalErrorReceived.
	/// </summary>
	static void n_OnFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorType)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var errorType = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType> (native_errorType, JniHandleOwnership.DoNotTransfer);
		__this.OnFatalErrorReceived (errorType!);
	}
#pragma warning restore 0169

	IntPtr id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_;
	/// <summary>
	/// Uses its own cached ID for onFatalErrorReceived; the signature matches onErrorReceived, but
	/// the two method IDs are separate and not shared.
	/// </summary>
	public unsafe void OnFatalErrorReceived (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.ErrorType errorType)
	{
		if (id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ == IntPtr.Zero)
			id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_ = JNIEnv.GetMethodID (class_ref, "onFatalErrorReceived", "(Lmobi/valrora/bellelin/pxtvui/enums/ErrorType;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (errorType);
		JNIEnv.CallVoidMethod  (Handle, id_onFatalErrorReceived_Lmobi_valrora_bellelin_pxtvui_enums_ErrorType_, __args);
	}

	/// <summary>
	/// Boolean callbacks use the _JniMarshal_PPZ_V delegate type, so the flag arrives as a plain
	/// bool.
	/// </summary>
	static Delegate? cb_setCurrentAiringIsLiveAiring_Z;
#pragma warning disable 0169
	static Delegate GetSetCurrentAiringIsLiveAiring_ZHandler ()
	{
		if (cb_setCurrentAiringIsLiveAiring_Z == null)
			cb_setCurrentAiringIsLiveAiring_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCurrentAiringIsLiveAiring_Z);
		return cb_setCurrentAiringIsLiveAiring_Z;
	}

	/// <summary>
	/// A primitive argument needs no GetObject lookup: only the receiver is resolved, and the bool
	/// is passed straight through.
	/// </summary>
	static void n_SetCurrentAiringIsLiveAiring_Z (IntPtr jnienv, IntPtr native__this, bool isLiveAiring)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetCurrentAiringIsLiveAiring (isLiveAiring);
	}
#pragma warning restore 0169

	IntPtr id_setCurrentAiringIsLiveAiring_Z;
	/// <summary>
	/// "(Z)V" is the JNI descriptor for one boolean parameter and a void return; the bool is
	/// wrapped directly in the JValue.
	/// </summary>
	public unsafe void SetCurrentAiringIsLiveAiring (bool isLiveAiring)
	{
		if (id_setCurrentAiringIsLiveAiring_Z == IntPtr.Zero)
			id_setCurrentAiringIsLiveAiring_Z = JNIEnv.GetMethodID (class_ref, "setCurrentAiringIsLiveAiring", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (isLiveAiring);
		JNIEnv.CallVoidMethod  (Handle, id_setCurrentAiringIsLiveAiring_Z, __args);
	}

	/// <summary>
	/// Cached delegate for setIsLivePossible; like the other boolean callbacks it uses the
	/// _JniMarshal_PPZ_V type.
	/// </summary>
	static Delegate? cb_setIsLivePossible_Z;
#pragma warning disable 0169
	static Delegate GetSetIsLivePossible_ZHandler ()
	{
		if (cb_setIsLivePossible_Z == null)
			cb_setIsLivePossible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsLivePossible_Z);
		return cb_setIsLivePossible_Z;
	}

	static void n_SetIsLivePossible_Z (IntPtr jnienv, IntPtr native__this, bool isLivePossible)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetIsLivePossible (isLivePossible);
	}
#pragma warning restore 0169

	IntPtr id_setIsLivePossible_Z;
	/// <summary>
	/// Follows the same lazy-ID, single-JValue pattern as SetCurrentAiringIsLiveAiring, but with
	/// its own cached ID.
	/// </summary>
	public unsafe void SetIsLivePossible (bool isLivePossible)
	{
		if (id_setIsLivePossible_Z == IntPtr.Zero)
			id_setIsLivePossible_Z = JNIEnv.GetMethodID (class_ref, "setIsLivePossible", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (isLivePossible);
		JNIEnv.CallVoidMethod  (Handle, id_setIsLivePossible_Z, __args);
	}

	/// <summary>
	/// This callback carries a PlayerState object, so it uses the object-reference delegate type
	/// _JniMarshal_PPL_V rather than the boolean one.
	/// </summary>
	static Delegate? cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
#pragma warning disable 0169
	static Delegate GetSetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_Handler ()
	{
		if (cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ == null)
			cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_);
		return cb_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
	}

	/// <summary>
	/// The state handle is resolved to its managed PlayerState peer with DoNotTransfer, so the Java
	/// caller still owns that reference.
	/// </summary>
	static void n_SetPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var state = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState> (native_state, JniHandleOwnership.DoNotTransfer);
		__this.SetPlayerState (state!);
	}
#pragma warning restore 0169

	IntPtr id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_;
	/// <summary>
	/// The descriptor names the PlayerState class in the same package as this interface; the
	/// managed state is wrapped as an object JValue.
	/// </summary>
	public unsafe void SetPlayerState (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast.PlayerState state)
	{
		if (id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ == IntPtr.Zero)
			id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_ = JNIEnv.GetMethodID (class_ref, "setPlayerState", "(Lmobi/valrora/bellelin/pxtvui/ui/features/player/legacy/cast/PlayerState;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (state);
		JNIEnv.CallVoidMethod  (Handle, id_setPlayerState_Lmobi_valrora_bellelin_pxtvui_ui_features_player_legacy_cast_PlayerState_, __args);
	}

	/// <summary>
	/// Cached delegate for setPlayingItem, which takes a CastItem object and so uses the
	/// object-reference delegate type.
	/// </summary>
	static Delegate? cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
#pragma warning disable 0169
	static Delegate GetSetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_Handler ()
	{
		if (cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ == null)
			cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_);
		return cb_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
	}

	/// <summary>
	/// Resolves the CastItem handle to its managed peer before forwarding it; the receiver is
	/// resolved the same way as in the other callbacks.
	/// </summary>
	static void n_SetPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_castItem)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var castItem = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem> (native_castItem, JniHandleOwnership.DoNotTransfer);
		__this.SetPlayingItem (castItem!);
	}
#pragma warning restore 0169

	IntPtr id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_;
	/// <summary>
	/// The descriptor refers to the models CastItem class, not a class from the cast package, so a
	/// type change there has to be matched here.
	/// </summary>
	public unsafe void SetPlayingItem (global::Mobi.Valrora.Bellelin.Pxtvui.Models.CastItem castItem)
	{
		if (id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ == IntPtr.Zero)
			id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_ = JNIEnv.GetMethodID (class_ref, "setPlayingItem", "(Lmobi/valrora/bellelin/pxtvui/models/CastItem;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (castItem);
		JNIEnv.CallVoidMethod  (Handle, id_setPlayingItem_Lmobi_valrora_bellelin_pxtvui_models_CastItem_, __args);
	}

	static Delegate? cb_setReplayEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetReplayEnabled_ZHandler ()
	{
		if (cb_setReplayEnabled_Z == null)
			cb_setReplayEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReplayEnabled_Z);
		return cb_setReplayEnabled_Z;
	}

	/// <summary>
	/// Forwards the replay flag unchanged to the managed implementation.
	/// </summary>
	static void n_SetReplayEnabled_Z (IntPtr jnienv, IntPtr native__this, bool replayEnabled)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetReplayEnabled (replayEnabled);
	}
#pragma warning restore 0169

	IntPtr id_setReplayEnabled_Z;
	/// <summary>
	/// Shares the "(Z)V" descriptor with the other boolean setters but keeps its own method ID,
	/// since the IDs are looked up by method name.
	/// </summary>
	public unsafe void SetReplayEnabled (bool replayEnabled)
	{
		if (id_setReplayEnabled_Z == IntPtr.Zero)
			id_setReplayEnabled_Z = JNIEnv.GetMethodID (class_ref, "setReplayEnabled", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (replayEnabled);
		JNIEnv.CallVoidMethod  (Handle, id_setReplayEnabled_Z, __args);
	}

	static Delegate? cb_setSeeking_Z;
#pragma warning disable 0169
	static Delegate GetSetSeeking_ZHandler ()
	{
		if (cb_setSeeking_Z == null)
			cb_setSeeking_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSeeking_Z);
		return cb_setSeeking_Z;
	}

	/// <summary>
	/// Boolean seeking flag, resolved and forwarded like the other flag callbacks.
	/// </summary>
	static void n_SetSeeking_Z (IntPtr jnienv, IntPtr native__this, bool isSeeking)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSeeking (isSeeking);
	}
#pragma warning restore 0169

	IntPtr id_setSeeking_Z;
	public unsafe void SetSeeking (bool isSeeking)
	{
		if (id_setSeeking_Z == IntPtr.Zero)
			id_setSeeking_Z = JNIEnv.GetMethodID (class_ref, "setSeeking", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (isSeeking);
		JNIEnv.CallVoidMethod  (Handle, id_setSeeking_Z, __args);
	}

	/// <summary>
	/// Integer callbacks use _JniMarshal_PPI_V, so the value arrives as a 32-bit int.
	/// </summary>
	static Delegate? cb_setSeekingPosition_I;
#pragma warning disable 0169
	static Delegate GetSetSeekingPosition_IHandler ()
	{
		if (cb_setSeekingPosition_I == null)
			cb_setSeekingPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSeekingPosition_I);
		return cb_setSeekingPosition_I;
	}

	/// <summary>
	/// The int position is passed on as is, with no range check; any value Java sends, negative
	/// ones included, reaches SetSeekingPosition.
	/// </summary>
	static void n_SetSeekingPosition_I (IntPtr jnienv, IntPtr native__this, int position)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetSeekingPosition (position);
	}
#pragma warning restore 0169

	IntPtr id_setSeekingPosition_I;
	/// <summary>
	/// "(I)V" describes one 32-bit int parameter and a void return, matching the C# int, so no
	/// conversion takes place.
	/// </summary>
	public unsafe void SetSeekingPosition (int position)
	{
		if (id_setSeekingPosition_I == IntPtr.Zero)
			id_setSeekingPosition_I = JNIEnv.GetMethodID (class_ref, "setSeekingPosition", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (position);
		JNIEnv.CallVoidMethod  (Handle, id_setSeekingPosition_I, __args);
	}

	static Delegate? cb_setVideoIsLive_Z;
#pragma warning disable 0169
	static Delegate GetSetVideoIsLive_ZHandler ()
	{
		if (cb_setVideoIsLive_Z == null)
			cb_setVideoIsLive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVideoIsLive_Z);
		return cb_setVideoIsLive_Z;
	}

	/// <summary>
	/// Forwards the live flag for the video; only the receiver needs resolving.
	/// </summary>
	static void n_SetVideoIsLive_Z (IntPtr jnienv, IntPtr native__this, bool isLive)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetVideoIsLive (isLive);
	}
#pragma warning restore 0169

	IntPtr id_setVideoIsLive_Z;
	/// <summary>
	/// Calls setVideoIsLive through a method ID cached separately from the ID for
	/// setCurrentAiringIsLiveAiring.
	/// </summary>
	public unsafe void SetVideoIsLive (bool isLive)
	{
		if (id_setVideoIsLive_Z == IntPtr.Zero)
			id_setVideoIsLive_Z = JNIEnv.GetMethodID (class_ref, "setVideoIsLive", "(Z)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (isLive);
		JNIEnv.CallVoidMethod  (Handle, id_setVideoIsLive_Z, __args);
	}

	static Delegate? cb_setVideoLength_I;
#pragma warning disable 0169
	static Delegate GetSetVideoLength_IHandler ()
	{
		if (cb_setVideoLength_I == null)
			cb_setVideoLength_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVideoLength_I);
		return cb_setVideoLength_I;
	}

	/// <summary>
	/// Passes the length through without checking it; zero and negative values are forwarded as is.
	/// </summary>
	static void n_SetVideoLength_I (IntPtr jnienv, IntPtr native__this, int length)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetVideoLength (length);
	}
#pragma warning restore 0169

	IntPtr id_setVideoLength_I;
	/// <summary>
	/// Shares the int pattern with the position setters, and like them has its own lazily cached
	/// method ID.
	/// </summary>
	public unsafe void SetVideoLength (int length)
	{
		if (id_setVideoLength_I == IntPtr.Zero)
			id_setVideoLength_I = JNIEnv.GetMethodID (class_ref, "setVideoLength", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (length);
		JNIEnv.CallVoidMethod  (Handle, id_setVideoLength_I, __args);
	}

	static Delegate? cb_setVideoLivePosition_I;
#pragma warning disable 0169
	static Delegate GetSetVideoLivePosition_IHandler ()
	{
		if (cb_setVideoLivePosition_I == null)
			cb_setVideoLivePosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVideoLivePosition_I);
		return cb_setVideoLivePosition_I;
	}

	/// <summary>
	/// Forwards the live position as an int, separately from the position that SetVideoPosition
	/// carries.
	/// </summary>
	static void n_SetVideoLivePosition_I (IntPtr jnienv, IntPtr native__this, int position)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetVideoLivePosition (position);
	}
#pragma warning restore 0169

	IntPtr id_setVideoLivePosition_I;
	/// <summary>
	/// Uses the descriptor name setVideoLivePosition; a mismatch with the Java method name would
	/// only show up at the first call, when the lookup runs.
	/// </summary>
	public unsafe void SetVideoLivePosition (int position)
	{
		if (id_setVideoLivePosition_I == IntPtr.Zero)
			id_setVideoLivePosition_I = JNIEnv.GetMethodID (class_ref, "setVideoLivePosition", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (position);
		JNIEnv.CallVoidMethod  (Handle, id_setVideoLivePosition_I, __args);
	}

	static Delegate? cb_setVideoPosition_I;
#pragma warning disable 0169
	static Delegate GetSetVideoPosition_IHandler ()
	{
		if (cb_setVideoPosition_I == null)
			cb_setVideoPosition_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetVideoPosition_I);
		return cb_setVideoPosition_I;
	}

	/// <summary>
	/// Final callback: it resolves the receiver and forwards the int position unchanged.
	/// </summary>
	static void n_SetVideoPosition_I (IntPtr jnienv, IntPtr native__this, int position)
	{
		var __this = global::Java.Lang.Object.GetObject<ICastPlayerStateHolderSettable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetVideoPosition (position);
	}
#pragma warning restore 0169

	IntPtr id_setVideoPosition_I;
	/// <summary>
	/// The same lazy lookup and single stack argument as the other int setters; the method ID is
	/// resolved once on class_ref and reused for as long as this instance lives.
	/// </summary>
	public unsafe void SetVideoPosition (int position)
	{
		if (id_setVideoPosition_I == IntPtr.Zero)
			id_setVideoPosition_I = JNIEnv.GetMethodID (class_ref, "setVideoPosition", "(I)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (position);
		JNIEnv.CallVoidMethod  (Handle, id_setVideoPosition_I, __args);
	}

}
