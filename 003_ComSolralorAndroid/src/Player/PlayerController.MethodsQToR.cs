/*
 * Binds a set of Java methods on the player controller to managed code in both directions:
 * querying key status per track type, registering a DRM session manager, several release variants,
 * and removing listeners, filters and request modifiers. Each Java method gets a public or
 * protected virtual wrapper that packs its arguments into a JNI argument block and invokes the
 * Java method through _members, using a key made of the method name and its JNI signature. Each
 * method also has a static Get...Handler method that lazily builds a delegate to a matching static
 * n_ callback and caches it in a static cb_ field. The Register attribute on each wrapper names
 * that handler, so when Java calls a method that a managed subclass overrides, the n_ callback
 * looks up the managed peer and runs the override. Object arguments are kept reachable with
 * GC.KeepAlive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Nio;
using Array = Java.Lang.Reflect.Array;
using System.Runtime.CompilerServices;
namespace Com.Solralor.Android.Player {
	public partial class PlayerController : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java for queryKeyStatus. It rebuilds the managed PlayerController peer
		/// and the track-type wrapper from their JNI handles, calls the managed QueryKeyStatus
		/// (which a subclass may override), and returns the resulting dictionary to Java as a local
		/// reference to a java.util.Map.
		/// </summary>
		static IntPtr n_QueryKeyStatus_Lcom_solralor_android_player_TrackRendererPlugin_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_trackType)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the wrapper
			// does not delete it. The null-forgiving operator only silences the nullable warning
			// for the receiver; it performs no runtime check.
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other argument conversions in this file, no null-forgiving operator is
			// applied here. A zero handle from Java therefore reaches QueryKeyStatus as a null
			// track type.
			global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? trackType = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type> (native_trackType, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary into a local JNI reference to a Java
			// map, and that reference becomes the native method's return value.
			IntPtr __ret = JavaDictionary<string, string>.ToLocalJniHandle ( __this.QueryKeyStatus (trackType));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this virtual to Java queryKeyStatus(TrackRendererPlugin.Type) returning
		/// java.util.Map. The third argument names the handler method that the runtime asks for the
		/// n_ callback when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.Register ("queryKeyStatus", "(Lcom/solralor/android/player/TrackRendererPlugin$Type;)Ljava/util/Map;", "GetQueryKeyStatus_Lcom_solralor_android_player_TrackRendererPlugin_Type_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? QueryKeyStatus (global::Com.Solralor.Android.Player.ITrackRendererPlugin.Type? trackType)
		{
			// The try/finally keeps trackType reachable until after the Java call, even if that
			// call throws.
			try {
				// This is a one-slot argument block on the stack. It only lives for this frame,
				// which is long enough because the JNI call completes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null track type is sent as a zero handle, which Java receives as null.
				// Otherwise the wrapper's Handle is passed.
				__args [0] = new JniArgumentValue ((trackType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackType).Handle);
				// The key string must match the Java method name and JNI signature exactly,
				// because it is used to find the method. The call returns a JNI reference to the
				// Map that Java produced.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("queryKeyStatus.(Lcom/solralor/android/player/TrackRendererPlugin$Type;)Ljava/util/Map;", this, __args);
				// TransferLocalRef gives the returned local reference to the dictionary wrapper,
				// so this frame does not release it again.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this call, the collector could finalize the wrapper and drop its Java
				// reference while the handle placed in __args is still in use by the Java call.
				GC.KeepAlive (trackType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector named in RegisterDrmSession's Register attribute. It creates the
		/// delegate to the n_ callback on the first request and returns the cached static instance
		/// afterwards.
		/// </summary>
		static Delegate GetRegisterDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_Handler ()
		{
			// The field stays null until the first request. After that it holds the same delegate
			// for every later request.
			if (cb_registerDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_ == null)
				cb_registerDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_);
			return cb_registerDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_;
		}

		/// <summary>
		/// Entry point from Java for registerDrmSession. It looks up the PlayerController peer and
		/// the license-manager wrapper, then dispatches to the managed virtual method.
		/// </summary>
		static void n_RegisterDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drmSessionManager)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject turns the handle into a managed object implementing IDrmLicenseManager.
			// The trailing ! adds no check, so a zero handle still arrives in RegisterDrmSession
			// as null.
			global::Com.Solralor.Android.Drm.IDrmLicenseManager? drmSessionManager = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManager> (native_drmSessionManager, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterDrmSession (drmSessionManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java registerDrmSession(DrmLicenseManager), which returns void. The third
		/// argument is the connector above.
		/// </summary>
		[global::Android.Runtime.Register ("registerDrmSession", "(Lcom/solralor/android/drm/DrmLicenseManager;)V", "GetRegisterDrmSession_Lcom_solralor_android_drm_DrmLicenseManager_Handler")]
		public virtual unsafe void RegisterDrmSession (global::Com.Solralor.Android.Drm.IDrmLicenseManager? drmSessionManager)
		{
			// The finally block keeps the license manager reachable across the Java call even when
			// Java throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Interface-typed arguments are cast to Java.Lang.Object to reach Handle. A null
				// argument becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((drmSessionManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drmSessionManager).Handle);
				// This is a void call, so there is no returned reference whose ownership has to be
				// handled afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerDrmSession.(Lcom/solralor/android/drm/DrmLicenseManager;)V", this, __args);
			} finally {
				GC.KeepAlive (drmSessionManager);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for release(). Its callback takes only the environment and receiver pointers,
		/// so it is created through the _JniMarshal_PP_V delegate type rather than the
		/// three-pointer type used for one-argument methods.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Entry point from Java for release(). Only the receiver needs resolving, because the Java
		/// method takes no arguments.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Release ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java release(), which takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// With no arguments, a null argument pointer is passed instead of a stack block. There
			// is no argument wrapper to keep alive, so no try/finally appears here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected releaseInternal(). It is built the same way as the release
		/// connector but cached in its own field, so the two callbacks never share a delegate.
		/// </summary>
		static Delegate GetReleaseInternalHandler ()
		{
			if (cb_releaseInternal == null)
				cb_releaseInternal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseInternal);
			return cb_releaseInternal;
		}

		/// <summary>
		/// Lets a Java-side call to releaseInternal reach a managed override of the protected
		/// method.
		/// </summary>
		static void n_ReleaseInternal (IntPtr jnienv, IntPtr native__this)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseInternal ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected on the managed side, so only PlayerController and its subclasses can call or
		/// override it. The Register entry still lets Java dispatch to an override.
		/// </summary>
		[global::Android.Runtime.Register ("releaseInternal", "()V", "GetReleaseInternalHandler")]
		protected virtual unsafe void ReleaseInternal ()
		{
			// Calls Java releaseInternal() on this object's peer with no arguments, using the same
			// null argument pointer as Release.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseInternal.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for releaseWithException. It caches a delegate to the callback that receives
		/// the exception as an object handle.
		/// </summary>
		static Delegate GetReleaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler ()
		{
			if (cb_releaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ == null)
				cb_releaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReleaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_);
			return cb_releaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_;
		}

		/// <summary>
		/// Entry point from Java for releaseWithException. It wraps the incoming Java throwable in
		/// the managed exception type and passes it to the virtual method.
		/// </summary>
		static void n_ReleaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The exception arrives as an ordinary object argument, not as a pending throw. It is
			// wrapped like any other parameter, and nothing is raised at this point.
			global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? exception = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException> (native_exception, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseWithException (exception);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature names the exception class with slashes. It must stay consistent with
		/// the package of SolralorPlayerException.
		/// </summary>
		[global::Android.Runtime.Register ("releaseWithException", "(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", "GetReleaseWithException_Lcom_solralor_android_player_exceptions_SolralorPlayerException_Handler")]
		public virtual unsafe void ReleaseWithException (global::Com.Solralor.Android.Player.Exceptions.SolralorPlayerException? exception)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Unlike the listener arguments, the exception is cast to Java.Lang.Throwable to
				// reach Handle; a null exception still becomes a zero handle.
				__args [0] = new JniArgumentValue ((exception == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) exception).Handle);
				// The key string repeats the signature in the Register attribute, and the two must
				// stay identical for the call to find the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseWithException.(Lcom/solralor/android/player/exceptions/SolralorPlayerException;)V", this, __args);
			} finally {
				// Keeps the exception wrapper reachable until Java has returned from
				// releaseWithException.
				GC.KeepAlive (exception);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeAudioRendererListener. Like every connector here, it builds its
		/// delegate once and returns the cached one on later requests.
		/// </summary>
		static Delegate GetRemoveAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_Handler ()
		{
			if (cb_removeAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ == null)
				cb_removeAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_);
			return cb_removeAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_;
		}

		/// <summary>
		/// Entry point from Java. It resolves the peer and the listener wrapper, then calls the
		/// managed RemoveAudioRendererListener so that a managed override sees the removal.
		/// </summary>
		static void n_RemoveAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IAudioRendererListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IAudioRendererListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAudioRendererListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeAudioRendererListener(AudioRendererListener).
		/// </summary>
		[global::Android.Runtime.Register ("removeAudioRendererListener", "(Lcom/solralor/android/player/AudioRendererListener;)V", "GetRemoveAudioRendererListener_Lcom_solralor_android_player_AudioRendererListener_Handler")]
		public virtual unsafe void RemoveAudioRendererListener (global::Com.Solralor.Android.Player.IAudioRendererListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed listener implementation is passed by its Java peer handle. A null
				// listener is passed as a zero handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAudioRendererListener.(Lcom/solralor/android/player/AudioRendererListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeCatchupListener. It uses its own static field, so each Java method
		/// keeps its own callback delegate.
		/// </summary>
		static Delegate GetRemoveCatchupListener_Lcom_solralor_android_player_CatchupListener_Handler ()
		{
			if (cb_removeCatchupListener_Lcom_solralor_android_player_CatchupListener_ == null)
				cb_removeCatchupListener_Lcom_solralor_android_player_CatchupListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCatchupListener_Lcom_solralor_android_player_CatchupListener_);
			return cb_removeCatchupListener_Lcom_solralor_android_player_CatchupListener_;
		}

		/// <summary>
		/// Entry point from Java for removeCatchupListener. It resolves the receiver first and the
		/// argument second, the same as the other listener callbacks.
		/// </summary>
		static void n_RemoveCatchupListener_Lcom_solralor_android_player_CatchupListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ICatchupListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ICatchupListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveCatchupListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeCatchupListener(CatchupListener).
		/// </summary>
		[global::Android.Runtime.Register ("removeCatchupListener", "(Lcom/solralor/android/player/CatchupListener;)V", "GetRemoveCatchupListener_Lcom_solralor_android_player_CatchupListener_Handler")]
		public virtual unsafe void RemoveCatchupListener (global::Com.Solralor.Android.Player.ICatchupListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Invokes the Java method by its name-and-signature key, passing the one-slot
				// argument block built just above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeCatchupListener.(Lcom/solralor/android/player/CatchupListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeDrmEventListener. The listener type sits in the drm package, so its
		/// JNI path differs from the player listeners.
		/// </summary>
		static Delegate GetRemoveDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_Handler ()
		{
			if (cb_removeDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ == null)
				cb_removeDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_);
			return cb_removeDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_;
		}

		/// <summary>
		/// Entry point from Java for removeDrmEventListener, dispatching to the managed virtual
		/// method.
		/// </summary>
		static void n_RemoveDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Drm.IDrmEventListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveDrmEventListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeDrmEventListener(DrmEventListener) in the drm package.
		/// </summary>
		[global::Android.Runtime.Register ("removeDrmEventListener", "(Lcom/solralor/android/drm/DrmEventListener;)V", "GetRemoveDrmEventListener_Lcom_solralor_android_drm_DrmEventListener_Handler")]
		public virtual unsafe void RemoveDrmEventListener (global::Com.Solralor.Android.Drm.IDrmEventListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeDrmEventListener.(Lcom/solralor/android/drm/DrmEventListener;)V", this, __args);
			} finally {
				// The listener stays reachable until the Java call has returned, whether or not it
				// threw.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeFormatChangeListener. It is created lazily and cached.
		/// </summary>
		static Delegate GetRemoveFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_Handler ()
		{
			if (cb_removeFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ == null)
				cb_removeFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_);
			return cb_removeFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_;
		}

		/// <summary>
		/// Entry point from Java for removeFormatChangeListener. The listener handle is resolved
		/// without taking ownership.
		/// </summary>
		static void n_RemoveFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IFormatChangeListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IFormatChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFormatChangeListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeFormatChangeListener(FormatChangeListener).
		/// </summary>
		[global::Android.Runtime.Register ("removeFormatChangeListener", "(Lcom/solralor/android/player/FormatChangeListener;)V", "GetRemoveFormatChangeListener_Lcom_solralor_android_player_FormatChangeListener_Handler")]
		public virtual unsafe void RemoveFormatChangeListener (global::Com.Solralor.Android.Player.IFormatChangeListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The name and signature in this key must match the Register attribute above, or
				// the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeFormatChangeListener.(Lcom/solralor/android/player/FormatChangeListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeHttpListener. Its listener type comes from the network package
		/// rather than the player package.
		/// </summary>
		static Delegate GetRemoveHttpListener_Lcom_solralor_android_network_HttpListener_Handler ()
		{
			if (cb_removeHttpListener_Lcom_solralor_android_network_HttpListener_ == null)
				cb_removeHttpListener_Lcom_solralor_android_network_HttpListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveHttpListener_Lcom_solralor_android_network_HttpListener_);
			return cb_removeHttpListener_Lcom_solralor_android_network_HttpListener_;
		}

		/// <summary>
		/// Entry point from Java for removeHttpListener, which forwards the resolved listener to
		/// the managed method.
		/// </summary>
		static void n_RemoveHttpListener_Lcom_solralor_android_network_HttpListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Network.IHttpListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Network.IHttpListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveHttpListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeHttpListener(HttpListener) in the network package.
		/// </summary>
		[global::Android.Runtime.Register ("removeHttpListener", "(Lcom/solralor/android/network/HttpListener;)V", "GetRemoveHttpListener_Lcom_solralor_android_network_HttpListener_Handler")]
		public virtual unsafe void RemoveHttpListener (global::Com.Solralor.Android.Network.IHttpListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A void call on this object's peer with the listener handle, or a zero handle for
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeHttpListener.(Lcom/solralor/android/network/HttpListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeLoadControlListener. It is cached in its own static field.
		/// </summary>
		static Delegate GetRemoveLoadControlListener_Lcom_solralor_android_player_LoadControlListener_Handler ()
		{
			if (cb_removeLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ == null)
				cb_removeLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLoadControlListener_Lcom_solralor_android_player_LoadControlListener_);
			return cb_removeLoadControlListener_Lcom_solralor_android_player_LoadControlListener_;
		}

		/// <summary>
		/// Entry point from Java for removeLoadControlListener.
		/// </summary>
		static void n_RemoveLoadControlListener_Lcom_solralor_android_player_LoadControlListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.ILoadControlListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.ILoadControlListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLoadControlListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeLoadControlListener(LoadControlListener).
		/// </summary>
		[global::Android.Runtime.Register ("removeLoadControlListener", "(Lcom/solralor/android/player/LoadControlListener;)V", "GetRemoveLoadControlListener_Lcom_solralor_android_player_LoadControlListener_Handler")]
		public virtual unsafe void RemoveLoadControlListener (global::Com.Solralor.Android.Player.ILoadControlListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeLoadControlListener.(Lcom/solralor/android/player/LoadControlListener;)V", this, __args);
			} finally {
				// Keeps the listener wrapper from being collected while its handle is in use by
				// Java.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeMetadataListener. It is created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetRemoveMetadataListener_Lcom_solralor_android_player_MetadataListener_Handler ()
		{
			if (cb_removeMetadataListener_Lcom_solralor_android_player_MetadataListener_ == null)
				cb_removeMetadataListener_Lcom_solralor_android_player_MetadataListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMetadataListener_Lcom_solralor_android_player_MetadataListener_);
			return cb_removeMetadataListener_Lcom_solralor_android_player_MetadataListener_;
		}

		/// <summary>
		/// Entry point from Java for removeMetadataListener. The handles stay owned by the caller.
		/// </summary>
		static void n_RemoveMetadataListener_Lcom_solralor_android_player_MetadataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IMetadataListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IMetadataListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveMetadataListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removeMetadataListener(MetadataListener).
		/// </summary>
		[global::Android.Runtime.Register ("removeMetadataListener", "(Lcom/solralor/android/player/MetadataListener;)V", "GetRemoveMetadataListener_Lcom_solralor_android_player_MetadataListener_Handler")]
		public virtual unsafe void RemoveMetadataListener (global::Com.Solralor.Android.Player.IMetadataListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeMetadataListener.(Lcom/solralor/android/player/MetadataListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removePeriodChangedListener. It is created lazily and cached.
		/// </summary>
		static Delegate GetRemovePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_Handler ()
		{
			if (cb_removePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ == null)
				cb_removePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_);
			return cb_removePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_;
		}

		/// <summary>
		/// Entry point from Java for removePeriodChangedListener.
		/// </summary>
		static void n_RemovePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IPeriodChangedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPeriodChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePeriodChangedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removePeriodChangedListener(PeriodChangedListener).
		/// </summary>
		[global::Android.Runtime.Register ("removePeriodChangedListener", "(Lcom/solralor/android/player/PeriodChangedListener;)V", "GetRemovePeriodChangedListener_Lcom_solralor_android_player_PeriodChangedListener_Handler")]
		public virtual unsafe void RemovePeriodChangedListener (global::Com.Solralor.Android.Player.IPeriodChangedListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePeriodChangedListener.(Lcom/solralor/android/player/PeriodChangedListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removePlayerControllerListener. It is cached like the other connectors.
		/// </summary>
		static Delegate GetRemovePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_Handler ()
		{
			if (cb_removePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ == null)
				cb_removePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_);
			return cb_removePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_;
		}

		/// <summary>
		/// Entry point from Java for removePlayerControllerListener, forwarding to the managed
		/// virtual method.
		/// </summary>
		static void n_RemovePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IPlayerControllerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerControllerListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePlayerControllerListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removePlayerControllerListener(PlayerControllerListener).
		/// </summary>
		[global::Android.Runtime.Register ("removePlayerControllerListener", "(Lcom/solralor/android/player/PlayerControllerListener;)V", "GetRemovePlayerControllerListener_Lcom_solralor_android_player_PlayerControllerListener_Handler")]
		public virtual unsafe void RemovePlayerControllerListener (global::Com.Solralor.Android.Player.IPlayerControllerListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePlayerControllerListener.(Lcom/solralor/android/player/PlayerControllerListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removePlayerListener. It is cached in its own static field.
		/// </summary>
		static Delegate GetRemovePlayerListener_Lcom_solralor_android_player_PlayerListener_Handler ()
		{
			if (cb_removePlayerListener_Lcom_solralor_android_player_PlayerListener_ == null)
				cb_removePlayerListener_Lcom_solralor_android_player_PlayerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePlayerListener_Lcom_solralor_android_player_PlayerListener_);
			return cb_removePlayerListener_Lcom_solralor_android_player_PlayerListener_;
		}

		/// <summary>
		/// Entry point from Java for removePlayerListener.
		/// </summary>
		static void n_RemovePlayerListener_Lcom_solralor_android_player_PlayerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.IPlayerListener? listener = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePlayerListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removePlayerListener(PlayerListener).
		/// </summary>
		[global::Android.Runtime.Register ("removePlayerListener", "(Lcom/solralor/android/player/PlayerListener;)V", "GetRemovePlayerListener_Lcom_solralor_android_player_PlayerListener_Handler")]
		public virtual unsafe void RemovePlayerListener (global::Com.Solralor.Android.Player.IPlayerListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePlayerListener.(Lcom/solralor/android/player/PlayerListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removePlayerModelFilter. Its argument type lives in the player filter
		/// package.
		/// </summary>
		static Delegate GetRemovePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_Handler ()
		{
			if (cb_removePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ == null)
				cb_removePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemovePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_);
			return cb_removePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_;
		}

		/// <summary>
		/// The argument is a filter rather than a listener, but it is resolved from its handle in
		/// the same way before being passed to the managed method.
		/// </summary>
		static void n_RemovePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filter)
		{
			PlayerController __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solralor.Android.Player.Filter.IPlayerModelFilter? filter = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Filter.IPlayerModelFilter> (native_filter, JniHandleOwnership.DoNotTransfer)!;
			__this.RemovePlayerModelFilter (filter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java removePlayerModelFilter(PlayerModelFilter) in the filter package.
		/// </summary>
		[global::Android.Runtime.Register ("removePlayerModelFilter", "(Lcom/solralor/android/player/filter/PlayerModelFilter;)V", "GetRemovePlayerModelFilter_Lcom_solralor_android_player_filter_PlayerModelFilter_Handler")]
		public virtual unsafe void RemovePlayerModelFilter (global::Com.Solralor.Android.Player.Filter.IPlayerModelFilter? filter)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is passed as a zero handle. Otherwise the filter's Java peer
				// handle is passed.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removePlayerModelFilter.(Lcom/solralor/android/player/filter/PlayerModelFilter;)V", this, __args);
			} finally {
				GC.KeepAlive (filter);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for removeRequestModifier in the network package. Like the others, it creates
		/// its delegate on the first request and then returns the cached one.
		/// </summary>
		static Delegate GetRemoveRequestModifier_Lcom_solralor_android_network_RequestModifier_Handler ()
		{
			if (cb_removeRequestModifier_Lcom_solralor_android_network_RequestModifier_ == null)
				cb_removeRequestModifier_Lcom_solralor_android_network_RequestModifier_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveRequestModifier_Lcom_solralor_android_network_RequestModifier_);
			return cb_removeRequestModifier_Lcom_solralor_android_network_RequestModifier_;
		}
#pragma warning restore 0169
	}
}
