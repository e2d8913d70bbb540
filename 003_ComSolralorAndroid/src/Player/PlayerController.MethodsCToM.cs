/*
 * Binds the Java class com.solralor.android.player.PlayerController to C#, covering its instance
 * methods from createContentMediaSource to onFullyBufferedInternal plus one static method, so
 * managed code can call them and managed subclasses can override them. Each overridable method
 * comes as a trio: a static getter that lazily builds and caches a delegate, a static n_ entry
 * point that Java reaches through that delegate, and the virtual C# method that forwards to Java.
 * Calls from C# pass raw JNI handles, invoke the Java method by its name-plus-signature id, and
 * wrap any returned reference while taking ownership of it. Calls from Java go the other way,
 * through the entry point and into the virtual method, which may be an override. The _members
 * invoker is shared by every call here, and each trio shares its own cb_ delegate field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

public partial class PlayerController : global::Java.Lang.Object {
#pragma warning disable 0169
	/// <summary>
	/// Handler getter named in the Register attribute below; the runtime calls it when registering
	/// a managed subclass's override so Java can reach n_CreateContentMediaSource.
	/// </summary>
	static Delegate GetCreateContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_Handler ()
	{
		// The delegate is built once and kept in the static field, so later registrations reuse it
		// and it stays reachable for as long as Java may call through it.
		if (cb_createContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ is null)
			cb_createContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_);
		return cb_createContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_;
	}

	/// <summary>
	/// Entry point Java invokes when createContentMediaSource runs on an object whose managed type
	/// overrides it; each IntPtr is a JNI reference owned by the caller.
	/// </summary>
	static IntPtr n_CreateContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig, IntPtr native_playerPlugin)
	{
		// The null-forgiving operator assumes native__this always maps to a live PlayerController
		// wrapper, since Java only reaches this path through such an instance.
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer borrows the incoming references without deleting them, because the JNI
		// caller still owns them; a zero handle yields null here.
		global::Com.Solralor.Android.Player.PlayerConfig? playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (native_playerPlugin, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle hands back a new local reference that Java then owns, or zero if the
		// managed method returned null, which Java sees as null.
		return JNIEnv.ToLocalJniHandle (__this.CreateContentMediaSource (playerConfig, playerPlugin));
	}
#pragma warning restore 0169

	/// <summary>
	/// The attribute ties this method to the Java name, its JNI signature and the handler getter,
	/// which is how an override gets wired to Java.
	/// </summary>
	[Register ("createContentMediaSource", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateContentMediaSource_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_Handler")]
	public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateContentMediaSource (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig, global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin)
	{
		// The id is the Java method name joined to its JNI signature with a dot, and _members uses
		// it to look up and cache the method ID.
		const string __id = "createContentMediaSource.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;";
		try {
			// Space for exactly two JNI arguments is taken from the stack, so it is freed when the
			// method returns and cannot outlive the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument is sent as IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's existing handle is passed without a new reference.
			__args [0] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
			__args [1] = new JniArgumentValue ((playerPlugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerPlugin).Handle);
			// When this instance is a managed subclass, the invoker calls the Java implementation
			// declared on PlayerController rather than dispatching virtually, so an override that
			// calls base does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the wrapper take over the returned local reference and
			// release it; if Java returned null the handle is zero and the result is null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeping both argument wrappers alive until here stops the garbage collector from
			// finalizing them, and releasing their handles, while Java is still using the raw
			// handles passed above.
			GC.KeepAlive (playerConfig);
			GC.KeepAlive (playerPlugin);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Same lazy, cached handler pattern as the public variant above, but for the protected
	/// createContentMediaSourceInternal hook.
	/// </summary>
	static Delegate GetCreateContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_Handler ()
	{
		if (cb_createContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ is null)
			cb_createContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_);
		return cb_createContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_;
	}

	/// <summary>
	/// Java reaches this entry point for createContentMediaSourceInternal on an overriding managed
	/// subclass; arguments are borrowed, not owned, exactly as in the public variant.
	/// </summary>
	static IntPtr n_CreateContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig, IntPtr native_playerPlugin)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.PlayerConfig? playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (native_playerPlugin, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.CreateContentMediaSourceInternal (playerConfig, playerPlugin));
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected, so only subclasses can call or override it; the Java signature matches the public
	/// variant, taking a config and a plugin and returning a MediaSource.
	/// </summary>
	[Register ("createContentMediaSourceInternal", "(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateContentMediaSourceInternal_Lcom_solralor_android_player_PlayerConfig_Lcom_solralor_android_player_PlayerPlugin_Handler")]
	protected virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateContentMediaSourceInternal (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig, global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin)
	{
		const string __id = "createContentMediaSourceInternal.(Lcom/solralor/android/player/PlayerConfig;Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;";
		try {
			// Two stack slots hold the config handle and then the plugin handle, in the order the
			// JNI signature lists them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
			__args [1] = new JniArgumentValue ((playerPlugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerPlugin).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned MediaSource reference is taken over by the wrapper; null maps to null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (playerConfig);
			GC.KeepAlive (playerPlugin);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for the one-argument createMediaSource callback, built from the marshal
	/// shape that takes one object and returns one.
	/// </summary>
	static Delegate GetCreateMediaSource_Lcom_solralor_android_player_PlayerPlugin_Handler ()
	{
		if (cb_createMediaSource_Lcom_solralor_android_player_PlayerPlugin_ is null)
			cb_createMediaSource_Lcom_solralor_android_player_PlayerPlugin_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateMediaSource_Lcom_solralor_android_player_PlayerPlugin_);
		return cb_createMediaSource_Lcom_solralor_android_player_PlayerPlugin_;
	}

	/// <summary>
	/// Only the plugin argument arrives alongside the environment and instance handles, matching
	/// the single-parameter Java signature.
	/// </summary>
	static IntPtr n_CreateMediaSource_Lcom_solralor_android_player_PlayerPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerPlugin)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (native_playerPlugin, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.CreateMediaSource (playerPlugin));
	}
#pragma warning restore 0169

	/// <summary>
	/// Overload with only a plugin argument; subclasses override it to supply their own MediaSource
	/// when Java asks for one.
	/// </summary>
	[Register ("createMediaSource", "(Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;", "GetCreateMediaSource_Lcom_solralor_android_player_PlayerPlugin_Handler")]
	protected virtual unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaSource? CreateMediaSource (global::Com.Solralor.Android.Player.IPlayerPlugin? playerPlugin)
	{
		const string __id = "createMediaSource.(Lcom/solralor/android/player/PlayerPlugin;)Lcom/google/android/exoplayer2/source/MediaSource;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// For example, CreateMediaSource(null) sends a zero handle, so the Java method sees a
			// null plugin.
			__args [0] = new JniArgumentValue ((playerPlugin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerPlugin).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (playerPlugin);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for destroy, which takes no arguments and returns nothing, so the delegate
	/// uses the plain instance-only marshal shape.
	/// </summary>
	static Delegate GetDestroyHandler ()
	{
		if (cb_destroy is null)
			cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
		return cb_destroy;
	}

	/// <summary>
	/// Lets Java's destroy call reach a managed override; there is nothing to convert apart from
	/// the instance itself.
	/// </summary>
	static void n_Destroy (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Destroy ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Public and overridable; an override that still needs the Java teardown must call base, since
	/// only the base forwards to Java.
	/// </summary>
	[Register ("destroy", "()V", "GetDestroyHandler")]
	public virtual unsafe void Destroy ()
	{
		const string __id = "destroy.()V";
		// Passing null for the argument pointer is how a zero-argument Java call is made, and
		// there are no argument wrappers to keep alive.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached handler for disableAudioFocus, following the same create-once rule as the other
	/// getters.
	/// </summary>
	static Delegate GetDisableAudioFocusHandler ()
	{
		if (cb_disableAudioFocus is null)
			cb_disableAudioFocus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisableAudioFocus);
		return cb_disableAudioFocus;
	}

	/// <summary>
	/// Bridges Java's disableAudioFocus call into the managed virtual method for overriding
	/// subclasses.
	/// </summary>
	static void n_DisableAudioFocus (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.DisableAudioFocus ();
	}
#pragma warning restore 0169

	/// <summary>
	/// No arguments and no result, so the call goes straight through the invoker with a null
	/// argument pointer.
	/// </summary>
	[Register ("disableAudioFocus", "()V", "GetDisableAudioFocusHandler")]
	public virtual unsafe void DisableAudioFocus ()
	{
		const string __id = "disableAudioFocus.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler for the boolean-taking enableTrickplayMode; the Z in the marshal type name follows
	/// the JNI code for boolean.
	/// </summary>
	static Delegate GetEnableTrickplayMode_ZHandler ()
	{
		if (cb_enableTrickplayMode_Z is null)
			cb_enableTrickplayMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableTrickplayMode_Z);
		return cb_enableTrickplayMode_Z;
	}

	/// <summary>
	/// The JNI boolean arrives already converted to a C# bool, so unlike object arguments it needs
	/// no wrapper lookup.
	/// </summary>
	static void n_EnableTrickplayMode_Z (IntPtr jnienv, IntPtr native__this, bool enable)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.EnableTrickplayMode (enable);
	}
#pragma warning restore 0169

	/// <summary>
	/// The (Z)V signature means one boolean in and void out; the flag is passed through as given.
	/// </summary>
	[Register ("enableTrickplayMode", "(Z)V", "GetEnableTrickplayMode_ZHandler")]
	public virtual unsafe void EnableTrickplayMode (bool enable)
	{
		const string __id = "enableTrickplayMode.(Z)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A primitive value is copied into the argument slot, so no handle or GC.KeepAlive is
		// involved; EnableTrickplayMode(true) sends JNI true.
		__args [0] = new JniArgumentValue (enable);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for getComponent, which takes a java.lang.Class and returns an object.
	/// </summary>
	static Delegate GetGetComponent_Ljava_lang_Class_Handler ()
	{
		if (cb_getComponent_Ljava_lang_Class_ is null)
			cb_getComponent_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetComponent_Ljava_lang_Class_);
		return cb_getComponent_Ljava_lang_Class_;
	}

	/// <summary>
	/// Converts the incoming Class handle to its wrapper, borrowing the reference, before calling
	/// the managed GetComponent.
	/// </summary>
	static IntPtr n_GetComponent_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Class? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetComponent (type));
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java method is generic in T, but after erasure its signature returns java.lang.Object,
	/// so callers here get an Object and must cast it.
	/// </summary>
	[Register ("getComponent", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetComponent_Ljava_lang_Class_Handler")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "T" })]
	public virtual unsafe global::Java.Lang.Object? GetComponent (global::Java.Lang.Class? type)
	{
		const string __id = "getComponent.(Ljava/lang/Class;)Ljava/lang/Object;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Class wrapper's handle goes as-is; a null type is sent as a Java null.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as a plain Java.Lang.Object, whatever its real Java class, and
			// the returned local reference is owned by that wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (type);
		}
	}

#pragma warning disable 0169
	static Delegate GetGetComponentView_IHandler ()
	{
		if (cb_getComponentView_I is null)
			cb_getComponentView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetComponentView_I);
		return cb_getComponentView_I;
	}

	/// <summary>
	/// The view id arrives as a plain int, so only the instance handle needs converting.
	/// </summary>
	static IntPtr n_GetComponentView_I (IntPtr jnienv, IntPtr native__this, int viewId)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetComponentView (viewId));
	}
#pragma warning restore 0169

	/// <summary>
	/// Returns the Android View the Java side resolves for the id; the id is passed through
	/// unchanged, so a value of 5 reaches Java as the jint 5.
	/// </summary>
	[Register ("getComponentView", "(I)Landroid/view/View;", "GetGetComponentView_IHandler")]
	public virtual unsafe global::Android.Views.View? GetComponentView (int viewId)
	{
		const string __id = "getComponentView.(I)Landroid/view/View;";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (viewId);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// A null View from Java comes back as null, since the returned handle is zero.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler for getLicenseRemainingDurationSec; the J in the marshal shape is the JNI code for
	/// long, its return type.
	/// </summary>
	static Delegate GetGetLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler ()
	{
		if (cb_getLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_ is null)
			cb_getLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_);
		return cb_getLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_;
	}

	/// <summary>
	/// Returns the managed override's long result directly, with no handle conversion needed on the
	/// way back.
	/// </summary>
	static long n_GetLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackType)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The track type is an object in Java (the nested Type of TrackRendererPlugin), so it is
		// looked up as a wrapper like any other reference argument.
		global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? trackType = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_trackType, JniHandleOwnership.DoNotTransfer);
		return __this.GetLicenseRemainingDurationSec (trackType);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='getLicenseRemainingDurationSec' and count(parameter)=1 and parameter[1][@type='com.solralor.android.player.TrackRendererPlugin.Type']]"
	[Register ("getLicenseRemainingDurationSec", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;)J", "GetGetLicenseRemainingDurationSec_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler")]
	public virtual unsafe long GetLicenseRemainingDurationSec (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? trackType)
	{
		// The $ in TrackRendererPlugin$Type is the JNI spelling of a nested class, so the id must
		// keep it to match the Java method.
		const string __id = "getLicenseRemainingDurationSec.(Lcom/solralor/android/player/TrackRendererPlugin$Type;)J";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((trackType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
			// InvokeVirtualInt64Method yields the 64-bit Java long directly, so no returned
			// reference is produced or released.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		} finally {
			GC.KeepAlive (trackType);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached handler for getLiveEdgeUs, which takes a boolean and returns a long.
	/// </summary>
	static Delegate GetGetLiveEdgeUs_ZHandler ()
	{
		if (cb_getLiveEdgeUs_Z is null)
			cb_getLiveEdgeUs_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_J) n_GetLiveEdgeUs_Z);
		return cb_getLiveEdgeUs_Z;
	}

	/// <summary>
	/// Both the boolean argument and the long result are primitives, so the bridge only needs the
	/// instance wrapper.
	/// </summary>
	static long n_GetLiveEdgeUs_Z (IntPtr jnienv, IntPtr native__this, bool applyOffset)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetLiveEdgeUs (applyOffset);
	}
#pragma warning restore 0169

	/// <summary>
	/// applyOffset is forwarded unchanged; how it changes the returned value is decided entirely by
	/// the Java implementation or an override.
	/// </summary>
	[Register ("getLiveEdgeUs", "(Z)J", "GetGetLiveEdgeUs_ZHandler")]
	public virtual unsafe long GetLiveEdgeUs (bool applyOffset)
	{
		const string __id = "getLiveEdgeUs.(Z)J";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (applyOffset);
		// The Java long comes back as a C# long with no conversion or range change.
		return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for the protected getPlayerConfigInternal hook, keyed by its ExoPlayer
	/// MediaPeriod argument.
	/// </summary>
	static Delegate GetGetPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
	{
		if (cb_getPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_ is null)
			cb_getPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_);
		return cb_getPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_;
	}

	/// <summary>
	/// Java passes a MediaPeriod handle; it is borrowed into an IMediaPeriod wrapper and the
	/// resulting PlayerConfig is returned as a new local reference.
	/// </summary>
	static IntPtr n_GetPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaPeriod)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod? mediaPeriod = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_mediaPeriod, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetPlayerConfigInternal (mediaPeriod));
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected, so it is visible only to subclasses; it maps an ExoPlayer MediaPeriod to a
	/// PlayerConfig.
	/// </summary>
	[Register ("getPlayerConfigInternal", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)Lcom/solralor/android/player/PlayerConfig;", "GetGetPlayerConfigInternal_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler")]
	protected virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig? GetPlayerConfigInternal (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod? mediaPeriod)
	{
		const string __id = "getPlayerConfigInternal.(Lcom/google/android/exoplayer2/source/MediaPeriod;)Lcom/solralor/android/player/PlayerConfig;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface is cast to Java.Lang.Object to reach its handle, which relies on the
			// wrapper deriving from that class.
			__args [0] = new JniArgumentValue ((mediaPeriod == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaPeriod).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (mediaPeriod);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached handler for getPlayerPlugin, which maps a PlayerConfig to a PlayerPlugin.
	/// </summary>
	static Delegate GetGetPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_Handler ()
	{
		if (cb_getPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_ is null)
			cb_getPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_);
		return cb_getPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_;
	}

	/// <summary>
	/// Entry point for Java calls to getPlayerPlugin on overriding subclasses; a null config handle
	/// becomes a null argument.
	/// </summary>
	static IntPtr n_GetPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.PlayerConfig? playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.GetPlayerPlugin (playerConfig));
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected hook returning the plugin for a given config; the returned reference becomes an
	/// IPlayerPlugin wrapper that owns it.
	/// </summary>
	[Register ("getPlayerPlugin", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerPlugin;", "GetGetPlayerPlugin_Lcom_solralor_android_player_PlayerConfig_Handler")]
	protected virtual unsafe global::Com.Solralor.Android.Player.IPlayerPlugin? GetPlayerPlugin (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig)
	{
		const string __id = "getPlayerPlugin.(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerPlugin;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerPlugin> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (playerConfig);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solralor.android.player']/class[@name='PlayerController']/method[@name='isSupportedAudioCodec' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("isSupportedAudioCodec", "(Ljava/lang/String;)Z", "")]
	public static unsafe bool IsSupportedAudioCodec (string? codec)
	{
		// Static, with an empty connector in the attribute, so there is no handler and subclasses
		// cannot override it; C# calls always go straight to Java.
		const string __id = "isSupportedAudioCodec.(Ljava/lang/String;)Z";
		// The C# string must be copied into a new Java string before the call; a null codec yields
		// a zero handle, which Java sees as null.
		IntPtr native_codec = JNIEnv.NewString (codec);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_codec);
			// StaticMethods invokes on the class, so no instance is passed, and the Java boolean
			// comes back as a C# bool.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			// The Java string was created here, so this method owns its local reference and
			// deletes it whether or not the call throws.
			JNIEnv.DeleteLocalRef (native_codec);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler for movePlayerListeners, whose only argument is another PlayerController.
	/// </summary>
	static Delegate GetMovePlayerListeners_Lcom_solralor_android_player_PlayerController_Handler ()
	{
		if (cb_movePlayerListeners_Lcom_solralor_android_player_PlayerController_ is null)
			cb_movePlayerListeners_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MovePlayerListeners_Lcom_solralor_android_player_PlayerController_);
		return cb_movePlayerListeners_Lcom_solralor_android_player_PlayerController_;
	}

	/// <summary>
	/// Two PlayerController handles arrive: the receiver and the controller given as the argument;
	/// each is resolved separately.
	/// </summary>
	static void n_MovePlayerListeners_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerController)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument is borrowed, and a zero handle gives null, which is then passed on to the
		// managed method as is.
		global::Com.Solralor.Android.Player.PlayerController? playerController = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_playerController, JniHandleOwnership.DoNotTransfer);
		__this.MovePlayerListeners (playerController);
	}
#pragma warning restore 0169

	/// <summary>
	/// The other controller's handle goes to Java, and how listeners are moved between the two
	/// instances is decided on the Java side.
	/// </summary>
	[Register ("movePlayerListeners", "(Lcom/solralor/android/player/PlayerController;)V", "GetMovePlayerListeners_Lcom_solralor_android_player_PlayerController_Handler")]
	public virtual unsafe void MovePlayerListeners (global::Com.Solralor.Android.Player.PlayerController? playerController)
	{
		const string __id = "movePlayerListeners.(Lcom/solralor/android/player/PlayerController;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((playerController == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerController).Handle);
			// Void result, so nothing is wrapped on return; the argument wrapper stays alive
			// through the finally block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (playerController);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler getter for the protected onCreateRendererContainers hook.
	/// </summary>
	static Delegate GetOnCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_Handler ()
	{
		if (cb_onCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_ is null)
			cb_onCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_);
		return cb_onCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_;
	}

	/// <summary>
	/// Borrows the config handle, calls the managed hook and returns its DrmConfiguration as a new
	/// local reference.
	/// </summary>
	static IntPtr n_OnCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.PlayerConfig? config = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_config, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.OnCreateRendererContainers (config));
	}
#pragma warning restore 0169

	/// <summary>
	/// Despite the method name, its JNI signature returns a
	/// com.solralor.android.drm.DrmConfiguration, and the result is wrapped as that type.
	/// </summary>
	[Register ("onCreateRendererContainers", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/drm/DrmConfiguration;", "GetOnCreateRendererContainers_Lcom_solralor_android_player_PlayerConfig_Handler")]
	protected virtual unsafe global::Com.Solralor.Android.Drm.DrmConfiguration? OnCreateRendererContainers (global::Com.Solralor.Android.Player.PlayerConfig? config)
	{
		const string __id = "onCreateRendererContainers.(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/drm/DrmConfiguration;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The DrmConfiguration wrapper takes over the returned local reference; a null return
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (config);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Handler for the protected onDestroyInternal hook, with no arguments and no result.
	/// </summary>
	static Delegate GetOnDestroyInternalHandler ()
	{
		if (cb_onDestroyInternal is null)
			cb_onDestroyInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroyInternal);
		return cb_onDestroyInternal;
	}

	/// <summary>
	/// Brings Java's onDestroyInternal call into a managed override.
	/// </summary>
	static void n_OnDestroyInternal (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnDestroyInternal ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Overrides needing the Java behaviour must call base, since only this base method forwards to
	/// Java.
	/// </summary>
	[Register ("onDestroyInternal", "()V", "GetOnDestroyInternalHandler")]
	protected virtual unsafe void OnDestroyInternal ()
	{
		const string __id = "onDestroyInternal.()V";
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

#pragma warning disable 0169
	/// <summary>
	/// Cached handler for the argument-free onFullyBufferedInternal hook.
	/// </summary>
	static Delegate GetOnFullyBufferedInternalHandler ()
	{
		if (cb_onFullyBufferedInternal is null)
			cb_onFullyBufferedInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFullyBufferedInternal);
		return cb_onFullyBufferedInternal;
	}

	/// <summary>
	/// Routes Java's onFullyBufferedInternal call to the managed virtual method.
	/// </summary>
	static void n_OnFullyBufferedInternal (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnFullyBufferedInternal ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Protected, overridable hook; a subclass override runs in place of the Java behaviour unless
	/// it calls base.
	/// </summary>
	[Register ("onFullyBufferedInternal", "()V", "GetOnFullyBufferedInternalHandler")]
	protected virtual unsafe void OnFullyBufferedInternal ()
	{
		const string __id = "onFullyBufferedInternal.()V";
		// As with the other void calls, a null argument pointer makes a zero-argument call and
		// there is no result to release.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

}
