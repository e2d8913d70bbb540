/*
 * Bridges a group of PlayerController operations between managed code and the Java player object
 * it wraps, in both directions. A managed method packs its arguments into a stack-allocated JNI
 * argument array and invokes the Java method of the same name through the shared _members
 * accessor, keyed by a name-plus-signature string. Alongside it, a static Get...Handler builds and
 * caches a delegate to an n_ callback, and the RegisterAttribute names that getter so the runtime
 * can route Java calls into a managed override. The n_ callbacks turn raw JNI handles back into
 * wrapper objects, call the virtual managed method, and hand any result back to Java as a JNI
 * value.
 */
using System;
using System.CodeDom.Compiler;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

using Com.Solralor.Android.Network;

namespace Com.Solralor.Android.Player {
	public partial class PlayerController {
		/// <summary>
		/// Entry point for Java-originated calls to removeRequestModifier: it resolves the Java
		/// receiver and argument to their managed wrappers, then dispatches to the virtual C#
		/// method so that a managed subclass's override is the code that runs.
		/// </summary>
		static void n_RemoveRequestModifier_Lcom_solralor_android_network_RequestModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modifier)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
			// never deletes it; the null-forgiving operator asserts that the receiver always
			// resolves to a PlayerController.
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_modifier handle makes GetObject yield null, and that null is forwarded
			// unchanged; as with the receiver, no ownership of the reference is taken.
			global::Com.Solralor.Android.Network.IRequestModifier? modifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IRequestModifier> (native_modifier, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRequestModifier (modifier);
		}

		/// <summary>
		/// Binds this method to the Java method removeRequestModifier with the given JNI signature;
		/// the third string names the static getter that the runtime asks for the native callback
		/// when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("removeRequestModifier", "(Lcom/solralor/android/network/RequestModifier;)V", "GetRemoveRequestModifier_Lcom_solralor_android_network_RequestModifier_Handler")]
		public virtual unsafe void RemoveRequestModifier (global::Com.Solralor.Android.Network.IRequestModifier? modifier)
		{
			// Key used by _members to look up and cache the Java method ID; it must match the
			// RegisterAttribute signature exactly, or the Java method cannot be found at call
			// time.
			const string __id = "removeRequestModifier.(Lcom/solralor/android/network/RequestModifier;)V";
			try {
				// Stack allocation avoids a heap array per call; the buffer lives only until this
				// method returns, which is long enough because the Java call completes before
				// InvokeVirtualVoidMethod returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null modifier becomes IntPtr.Zero, which Java receives as null; a non-null one
				// must derive from Java.Lang.Object for the cast to succeed, otherwise an
				// InvalidCastException is thrown before any Java call is made.
				__args [0] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
				// Virtual invocation lets Java's own dispatch pick an override of
				// removeRequestModifier in a Java subclass, rather than always running this
				// class's Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned; without it
				// the wrapper could be collected after its Handle was read, and the handle could
				// become invalid while Java is still using it.
				global::System.GC.KeepAlive (modifier);
			}
		}

		/// <summary>
		/// Creates the callback delegate on first request and caches it in a static field; the
		/// field also keeps the delegate reachable while native code holds a pointer to it, which
		/// an unreferenced delegate would not survive.
		/// </summary>
		static Delegate GetRemoveResponseModifier_Lcom_solralor_android_network_ResponseModifier_Handler ()
		{
			// Lazy initialisation without a lock: two racing first calls may each build a
			// delegate, but both wrap the same n_ method, so whichever assignment wins behaves the
			// same.
			if (cb_removeResponseModifier_Lcom_solralor_android_network_ResponseModifier_ == null)
				cb_removeResponseModifier_Lcom_solralor_android_network_ResponseModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveResponseModifier_Lcom_solralor_android_network_ResponseModifier_);
			return cb_removeResponseModifier_Lcom_solralor_android_network_ResponseModifier_;
		}

		/// <summary>
		/// Same shape as the request-modifier callback, for response modifiers; both the receiver
		/// and the argument handles are borrowed, not owned.
		/// </summary>
		static void n_RemoveResponseModifier_Lcom_solralor_android_network_ResponseModifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_modifier)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_modifier maps to a null IResponseModifier, which
			// RemoveResponseModifier then forwards to Java as a null reference again.
			global::Com.Solralor.Android.Network.IResponseModifier? modifier = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IResponseModifier> (native_modifier, JniHandleOwnership.DoNotTransfer);
			__this.RemoveResponseModifier (modifier);
		}

		/// <summary>
		/// The JNI signature's single reference parameter and void return must stay in step with
		/// the one-slot argument array and the InvokeVirtualVoidMethod call below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("removeResponseModifier", "(Lcom/solralor/android/network/ResponseModifier;)V", "GetRemoveResponseModifier_Lcom_solralor_android_network_ResponseModifier_Handler")]
		public virtual unsafe void RemoveResponseModifier (global::Com.Solralor.Android.Network.IResponseModifier? modifier)
		{
			const string __id = "removeResponseModifier.(Lcom/solralor/android/network/ResponseModifier;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((modifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) modifier).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (modifier);
			}
		}

		/// <summary>
		/// The delegate type passed to CreateDelegate must match the parameter list of
		/// n_RemoveStreamingEventListener, since native code calls it with the raw JNI environment,
		/// receiver and listener handles.
		/// </summary>
		static Delegate GetRemoveStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_Handler ()
		{
			if (cb_removeStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ == null)
				cb_removeStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_);
			return cb_removeStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_;
		}

		/// <summary>
		/// Removal is delegated to the managed method, which calls back into the Java method unless
		/// a subclass has overridden it.
		/// </summary>
		static void n_RemoveStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IStreamingEventListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IStreamingEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveStreamingEventListener (listener);
		}

		[global::Android.Runtime.RegisterAttribute ("removeStreamingEventListener", "(Lcom/solralor/android/player/StreamingEventListener;)V", "GetRemoveStreamingEventListener_Lcom_solralor_android_player_StreamingEventListener_Handler")]
		public virtual unsafe void RemoveStreamingEventListener (global::Com.Solralor.Android.Player.IStreamingEventListener? listener)
		{
			const string __id = "removeStreamingEventListener.(Lcom/solralor/android/player/StreamingEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Handle comes from the Java.Lang.Object base, so the listener's implementation
				// type must derive from it.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Once set, this static field is never reset in the code shown, so the cached delegate
		/// stays alive for the life of the process.
		/// </summary>
		static Delegate GetRemoveTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_Handler ()
		{
			if (cb_removeTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ == null)
				cb_removeTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_);
			return cb_removeTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_;
		}

		/// <summary>
		/// Invoked for Java calls to removeTrackSelectionListener on an instance whose managed type
		/// overrides the method.
		/// </summary>
		static void n_RemoveTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ITrackSelectionListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackSelectionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTrackSelectionListener (listener);
		}

		[global::Android.Runtime.RegisterAttribute ("removeTrackSelectionListener", "(Lcom/solralor/android/player/TrackSelectionListener;)V", "GetRemoveTrackSelectionListener_Lcom_solralor_android_player_TrackSelectionListener_Handler")]
		public virtual unsafe void RemoveTrackSelectionListener (global::Com.Solralor.Android.Player.ITrackSelectionListener? listener)
		{
			const string __id = "removeTrackSelectionListener.(Lcom/solralor/android/player/TrackSelectionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Same lazy-cache pattern, here for the video renderer listener's removal callback.
		/// </summary>
		static Delegate GetRemoveVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_Handler ()
		{
			if (cb_removeVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ == null)
				cb_removeVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_);
			return cb_removeVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_;
		}

		/// <summary>
		/// The listener handle may be zero; GetObject then gives null and the override receives
		/// null.
		/// </summary>
		static void n_RemoveVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IVideoRendererListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IVideoRendererListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveVideoRendererListener (listener);
		}

		[global::Android.Runtime.RegisterAttribute ("removeVideoRendererListener", "(Lcom/solralor/android/player/VideoRendererListener;)V", "GetRemoveVideoRendererListener_Lcom_solralor_android_player_VideoRendererListener_Handler")]
		public virtual unsafe void RemoveVideoRendererListener (global::Com.Solralor.Android.Player.IVideoRendererListener? listener)
		{
			const string __id = "removeVideoRendererListener.(Lcom/solralor/android/player/VideoRendererListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The callback has no arguments beyond the JNI environment and receiver, so a different
		/// delegate type is used than for the one-argument callbacks above.
		/// </summary>
		static Delegate GetResetAudioFocusHandler ()
		{
			if (cb_resetAudioFocus == null)
				cb_resetAudioFocus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAudioFocus);
			return cb_resetAudioFocus;
		}

		/// <summary>
		/// Only the receiver needs converting; there are no arguments to marshal.
		/// </summary>
		static void n_ResetAudioFocus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetAudioFocus ();
		}

		[global::Android.Runtime.RegisterAttribute ("resetAudioFocus", "()V", "GetResetAudioFocusHandler")]
		public virtual unsafe void ResetAudioFocus ()
		{
			const string __id = "resetAudioFocus.()V";
			try {
				// With no arguments, null stands in for the argument array; the finally block is
				// empty because there is no managed argument object to keep alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// resolvePlayerConfig returns an object reference, so its callback delegate type differs
		/// from those of the void-returning callbacks.
		/// </summary>
		static Delegate GetResolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler ()
		{
			if (cb_resolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_ == null)
				cb_resolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ResolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_);
			return cb_resolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_;
		}

		/// <summary>
		/// Returns an IntPtr rather than a wrapper because the JNI caller expects a raw reference
		/// back.
		/// </summary>
		static IntPtr n_ResolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playerConfig)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.PlayerConfig? playerConfig = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_playerConfig, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new JNI local reference to the returned builder, or zero
			// for null, so Java gets a reference of its own, independent of the managed wrapper's
			// handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ResolvePlayerConfig (playerConfig));
		}

		/// <summary>
		/// Protected, unlike the other bound methods shown here, so only PlayerController and its
		/// subclasses can call or override it; it maps a PlayerConfig to a PlayerConfig.Builder, as
		/// the $Builder return type in the signature shows.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("resolvePlayerConfig", "(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig$Builder;", "GetResolvePlayerConfig_Lcom_solralor_android_player_PlayerConfig_Handler")]
		protected virtual unsafe global::Com.Solralor.Android.Player.PlayerConfig.Builder? ResolvePlayerConfig (global::Com.Solralor.Android.Player.PlayerConfig? playerConfig)
		{
			const string __id = "resolvePlayerConfig.(Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig$Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((playerConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) playerConfig).Handle);
				// InvokeVirtualObjectMethod yields a JniObjectReference to the Java result, a
				// local reference created by this call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the new wrapper to release; if
				// Java returns null the handle is zero and GetObject yields null, which the
				// nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive covers only playerConfig; the returned builder is already held by its
				// own wrapper.
				global::System.GC.KeepAlive (playerConfig);
			}
		}

		/// <summary>
		/// The saveState callback returns a Java boolean, hence yet another delegate type.
		/// </summary>
		static Delegate GetSaveState_Landroid_os_Bundle_Handler ()
		{
			if (cb_saveState_Landroid_os_Bundle_ == null)
				cb_saveState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SaveState_Landroid_os_Bundle_);
			return cb_saveState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The managed result goes straight back as the JNI boolean; targetBundle may arrive as
		/// null.
		/// </summary>
		static bool n_SaveState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetBundle)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? targetBundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_targetBundle, JniHandleOwnership.DoNotTransfer);
			return __this.SaveState (targetBundle);
		}

		/// <summary>
		/// When a managed subclass overrides SaveState, its return value is what Java sees from
		/// saveState.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("saveState", "(Landroid/os/Bundle;)Z", "GetSaveState_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool SaveState (global::Android.OS.Bundle? targetBundle)
		{
			const string __id = "saveState.(Landroid/os/Bundle;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((targetBundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetBundle).Handle);
				// Returning inside try still lets the finally run KeepAlive after the Java call
				// finishes and before the value leaves the method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (targetBundle);
			}
		}

		/// <summary>
		/// Getter for the scanComponentViews callback, cached like the others.
		/// </summary>
		static Delegate GetScanComponentViews_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_scanComponentViews_Landroid_view_ViewGroup_ == null)
				cb_scanComponentViews_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScanComponentViews_Landroid_view_ViewGroup_);
			return cb_scanComponentViews_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// The container handle is borrowed; a zero handle yields a null ViewGroup for the
		/// override.
		/// </summary>
		static void n_ScanComponentViews_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ViewGroup? container = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_container, JniHandleOwnership.DoNotTransfer);
			__this.ScanComponentViews (container);
		}

		/// <summary>
		/// Takes an Android ViewGroup, so the argument crosses as a plain Android view reference
		/// rather than a player type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("scanComponentViews", "(Landroid/view/ViewGroup;)V", "GetScanComponentViews_Landroid_view_ViewGroup_Handler")]
		public virtual unsafe void ScanComponentViews (global::Android.Views.ViewGroup? container)
		{
			const string __id = "scanComponentViews.(Landroid/view/ViewGroup;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((container == null) ? IntPtr.Zero : ((global::Java.Lang.Object) container).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the container wrapper reachable for the duration of the Java call.
				global::System.GC.KeepAlive (container);
			}
		}

		/// <summary>
		/// The seekWith callback takes a 64-bit primitive, which needs its own delegate type.
		/// </summary>
		static Delegate GetSeekWith_JHandler ()
		{
			if (cb_seekWith_J == null)
				cb_seekWith_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SeekWith_J);
			return cb_seekWith_J;
		}

		/// <summary>
		/// offsetUs arrives as a plain 64-bit value, so no handle conversion is needed.
		/// </summary>
		static void n_SeekWith_J (IntPtr jnienv, IntPtr native__this, long offsetUs)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SeekWith (offsetUs);
		}

		[global::Android.Runtime.RegisterAttribute ("seekWith", "(J)V", "GetSeekWith_JHandler")]
		public virtual unsafe void SeekWith (long offsetUs)
		{
			const string __id = "seekWith.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Java long maps to a C# long with the same range, so for example 1500000 or
				// -1500000 passes through unchanged; no clamping or sign check happens here.
				__args [0] = new JniArgumentValue (offsetUs);
				// The finally below is empty because a primitive argument has no wrapper to keep
				// alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Callback getter for setChangeFramerateStrategy, which takes a Java int.
		/// </summary>
		static Delegate GetSetChangeFramerateStrategy_IHandler ()
		{
			if (cb_setChangeFramerateStrategy_I == null)
				cb_setChangeFramerateStrategy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetChangeFramerateStrategy_I);
			return cb_setChangeFramerateStrategy_I;
		}

		/// <summary>
		/// The int is forwarded unchanged to the managed method.
		/// </summary>
		static void n_SetChangeFramerateStrategy_I (IntPtr jnienv, IntPtr native__this, int videoChangeFrameRateStrategy)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetChangeFramerateStrategy (videoChangeFrameRateStrategy);
		}

		[global::Android.Runtime.RegisterAttribute ("setChangeFramerateStrategy", "(I)V", "GetSetChangeFramerateStrategy_IHandler")]
		public virtual unsafe void SetChangeFramerateStrategy (int videoChangeFrameRateStrategy)
		{
			const string __id = "setChangeFramerateStrategy.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any int value is packed as is; no range check is done on this side.
				__args [0] = new JniArgumentValue (videoChangeFrameRateStrategy);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This callback takes an int and a reference, so its delegate type differs from the
		/// single-argument ones.
		/// </summary>
		static Delegate GetSetComponentView_ILandroid_view_View_Handler ()
		{
			if (cb_setComponentView_ILandroid_view_View_ == null)
				cb_setComponentView_ILandroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetComponentView_ILandroid_view_View_);
			return cb_setComponentView_ILandroid_view_View_;
		}

		/// <summary>
		/// Only the view handle needs converting; viewId is already a primitive.
		/// </summary>
		static void n_SetComponentView_ILandroid_view_View_ (IntPtr jnienv, IntPtr native__this, int viewId, IntPtr native_view)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.SetComponentView (viewId, view);
		}

		[global::Android.Runtime.RegisterAttribute ("setComponentView", "(ILandroid/view/View;)V", "GetSetComponentView_ILandroid_view_View_Handler")]
		public virtual unsafe void SetComponentView (int viewId, global::Android.Views.View? view)
		{
			const string __id = "setComponentView.(ILandroid/view/View;)V";
			try {
				// Two slots, filled in the same order as the signature lists its parameters: int
				// first, then View.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewId);
				// A null view is sent to Java as a null reference.
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only view needs KeepAlive; viewId is a value, not an object.
				global::System.GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Getter for the setConfigurationProvider callback.
		/// </summary>
		static Delegate GetSetConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_Handler ()
		{
			if (cb_setConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_ == null)
				cb_setConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_);
			return cb_setConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_;
		}

		/// <summary>
		/// The provider handle is borrowed; the Java caller keeps ownership.
		/// </summary>
		static void n_SetConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configurationProvider)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IConfigurationProvider? configurationProvider = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IConfigurationProvider> (native_configurationProvider, JniHandleOwnership.DoNotTransfer);
			__this.SetConfigurationProvider (configurationProvider);
		}

		[global::Android.Runtime.RegisterAttribute ("setConfigurationProvider", "(Lcom/solralor/android/player/ConfigurationProvider;)V", "GetSetConfigurationProvider_Lcom_solralor_android_player_ConfigurationProvider_Handler")]
		public virtual unsafe void SetConfigurationProvider (global::Com.Solralor.Android.Player.IConfigurationProvider? configurationProvider)
		{
			const string __id = "setConfigurationProvider.(Lcom/solralor/android/player/ConfigurationProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a null provider to Java; what that does on the Java side is
				// decided there.
				__args [0] = new JniArgumentValue ((configurationProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configurationProvider).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (configurationProvider);
			}
		}

		/// <summary>
		/// setDisableAnalytics takes a Java boolean, so the delegate type carries a bool argument.
		/// </summary>
		static Delegate GetSetDisableAnalytics_ZHandler ()
		{
			if (cb_setDisableAnalytics_Z == null)
				cb_setDisableAnalytics_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDisableAnalytics_Z);
			return cb_setDisableAnalytics_Z;
		}

		/// <summary>
		/// The JNI boolean is already marshalled to a C# bool here.
		/// </summary>
		static void n_SetDisableAnalytics_Z (IntPtr jnienv, IntPtr native__this, bool disableAnalytics)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDisableAnalytics (disableAnalytics);
		}

		[global::Android.Runtime.RegisterAttribute ("setDisableAnalytics", "(Z)V", "GetSetDisableAnalytics_ZHandler")]
		public virtual unsafe void SetDisableAnalytics (bool disableAnalytics)
		{
			const string __id = "setDisableAnalytics.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed directly into the argument slot.
				__args [0] = new JniArgumentValue (disableAnalytics);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Getter for the setExternalSourceSelector callback, cached on first use.
		/// </summary>
		static Delegate GetSetExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_Handler ()
		{
			if (cb_setExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_ == null)
				cb_setExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_);
			return cb_setExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_;
		}

		/// <summary>
		/// Converts the selector handle, which may be zero, then forwards to the virtual method.
		/// </summary>
		static void n_SetExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_ (IntPtr jnienv, IntPtr native__this, IntPtr native_externalSourceSelector)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IExternalSourceSelector? externalSourceSelector = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector> (native_externalSourceSelector, JniHandleOwnership.DoNotTransfer);
			__this.SetExternalSourceSelector (externalSourceSelector);
		}

		[global::Android.Runtime.RegisterAttribute ("setExternalSourceSelector", "(Lcom/solralor/android/player/ExternalSourceSelector;)V", "GetSetExternalSourceSelector_Lcom_solralor_android_player_ExternalSourceSelector_Handler")]
		public virtual unsafe void SetExternalSourceSelector (global::Com.Solralor.Android.Player.IExternalSourceSelector? externalSourceSelector)
		{
			const string __id = "setExternalSourceSelector.(Lcom/solralor/android/player/ExternalSourceSelector;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The selector's implementation must derive from Java.Lang.Object for the cast to
				// succeed.
				__args [0] = new JniArgumentValue ((externalSourceSelector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) externalSourceSelector).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the selector wrapper alive until Java has returned.
				global::System.GC.KeepAlive (externalSourceSelector);
			}
		}

		/// <summary>
		/// setHdPlaybackEnabled takes an int parameter named filter, not a boolean.
		/// </summary>
		static Delegate GetSetHdPlaybackEnabled_IHandler ()
		{
			if (cb_setHdPlaybackEnabled_I == null)
				cb_setHdPlaybackEnabled_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHdPlaybackEnabled_I);
			return cb_setHdPlaybackEnabled_I;
		}

		/// <summary>
		/// The int filter value is forwarded untouched.
		/// </summary>
		static void n_SetHdPlaybackEnabled_I (IntPtr jnienv, IntPtr native__this, int filter)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetHdPlaybackEnabled (filter);
		}

		[global::Android.Runtime.RegisterAttribute ("setHdPlaybackEnabled", "(I)V", "GetSetHdPlaybackEnabled_IHandler")]
		public virtual unsafe void SetHdPlaybackEnabled (int filter)
		{
			const string __id = "setHdPlaybackEnabled.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is packed as is; no validation happens on this side.
				__args [0] = new JniArgumentValue (filter);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Getter for the setInitialPositionProvider callback.
		/// </summary>
		static Delegate GetSetInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_Handler ()
		{
			if (cb_setInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_ == null)
				cb_setInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_);
			return cb_setInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_;
		}

		/// <summary>
		/// Converts the provider handle; a zero handle yields null.
		/// </summary>
		static void n_SetInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IInitialPositionProvider? provider = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IInitialPositionProvider> (native_provider, JniHandleOwnership.DoNotTransfer);
			__this.SetInitialPositionProvider (provider);
		}

		[global::Android.Runtime.RegisterAttribute ("setInitialPositionProvider", "(Lcom/solralor/android/player/InitialPositionProvider;)V", "GetSetInitialPositionProvider_Lcom_solralor_android_player_InitialPositionProvider_Handler")]
		public virtual unsafe void SetInitialPositionProvider (global::Com.Solralor.Android.Player.IInitialPositionProvider? provider)
		{
			const string __id = "setInitialPositionProvider.(Lcom/solralor/android/player/InitialPositionProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				// Dispatches virtually to the Java method with the provider reference or null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider wrapper reachable through the call.
				global::System.GC.KeepAlive (provider);
			}
		}

		/// <summary>
		/// Getter for the callback of setInternalSourceSelectorFactory, whose parameter is a
		/// factory interface nested in InternalSourceSelector.
		/// </summary>
		static Delegate GetSetInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_Handler ()
		{
			if (cb_setInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ == null)
				cb_setInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_);
			return cb_setInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_;
		}

		/// <summary>
		/// Callback for Java calls to setInternalSourceSelectorFactory on an instance whose managed
		/// type overrides it.
		/// </summary>
		static void n_SetInternalSourceSelectorFactory_Lcom_google_android_exoplayer2_upstream_InternalSourceSelector_Factory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceSelectorFactory)
		{
			global::Com.Solralor.Android.Player.PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is resolved to the nested IFactory interface type; a zero handle gives
			// null.
			global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory? sourceSelectorFactory = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.InternalSourceSelector.IFactory> (native_sourceSelectorFactory, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed method, so a subclass override receives the factory.
			__this.SetInternalSourceSelectorFactory (sourceSelectorFactory);
		}
	}
}
