/*
 * Wraps a Java object that implements the com.solralor.android.player.IPlayerView interface so
 * managed code can use it as IPlayerView. The constructor first checks the Java object's type and
 * then keeps a global reference to its runtime class. Each member looks up its Java method ID
 * against that class on first use, caches it in an instance field, and invokes it on Handle
 * through JNI. The static n_ methods run the other way: they receive a JNI environment and a Java
 * this pointer, find the managed IPlayerView peer and forward to its member. The Get...Handler
 * methods build and cache the delegates that wrap those n_ methods, and Dispose releases the class
 * reference.
 */
using System;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solralor.android.player']/interface[@name='IPlayerView']"
	[Register ("com/solralor/android/player/IPlayerView", DoNotGenerateAcw=true)]
	internal class IPlayerViewInvoker : Java.Lang.Object, IPlayerView {
		/// <summary>
		/// Peer-member table keyed by the Java interface name. It supplies the interface class that
		/// Validate checks against and the managed type that ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/IPlayerView", typeof (IPlayerViewInvoker));

		/// <summary>
		/// This is the class reference for the interface itself, not for the wrapped object's
		/// concrete class, and only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete runtime class captured in the constructor
			// rather than the interface class. It reads IntPtr.Zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's class. Every GetMethodID call below looks
		/// up against it, so it must be set before any member runs, and it stays valid until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a JNI handle to its managed IPlayerView peer. The transfer argument says
		/// whether the caller's reference is handed over.
		/// </summary>
		public static IPlayerView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPlayerView> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a Java object that does not implement the
		/// interface throws InvalidCastException before the wrapper is built. The message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.IPlayerView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete happens only when the field is nonzero, and the field is then zeroed, so
			// a second Dispose skips the delete instead of releasing the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference so the cached class outlives this call,
			// and the local one is then deleted so it does not accumulate in the frame.
			IntPtr  local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getLifecycleDelegate callback, shared by all instances.
		/// </summary>
		static Delegate? cb_getLifecycleDelegate;
#pragma warning disable 0169
		static Delegate GetGetLifecycleDelegateHandler ()
		{
			// The first request wraps n_GetLifecycleDelegate with JNINativeWrapper.CreateDelegate,
			// and later requests return that same delegate. The other Get...Handler methods below
			// follow the same lazy pattern.
			if (cb_getLifecycleDelegate == null)
				cb_getLifecycleDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLifecycleDelegate);
			return cb_getLifecycleDelegate;
		}

		static IntPtr n_GetLifecycleDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller, so looking up
			// the peer must not take ownership of it.
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned object, which
			// becomes the Java side's result.
			return JNIEnv.ToLocalJniHandle (__this.LifecycleDelegate);
		}
#pragma warning restore 0169

		IntPtr id_getLifecycleDelegate;
		public unsafe global::Com.Solralor.Android.Player.PlayerViewLifecycleDelegate LifecycleDelegate {
			get {
				// Zero means the method ID has not been looked up yet, and after the first call it
				// is reused for this instance. The signature declares no arguments and a
				// PlayerViewLifecycleDelegate result.
				if (id_getLifecycleDelegate == IntPtr.Zero)
					id_getLifecycleDelegate = JNIEnv.GetMethodID (class_ref, "getLifecycleDelegate", "()Lcom/solralor/android/player/PlayerViewLifecycleDelegate;");
				// CallObjectMethod yields a local reference, and TransferLocalRef hands it to the
				// returned wrapper so it is not left behind in the frame.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerViewLifecycleDelegate> (JNIEnv.CallObjectMethod (Handle, id_getLifecycleDelegate), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPlayerController;
#pragma warning disable 0169
		static Delegate GetGetPlayerControllerHandler ()
		{
			if (cb_getPlayerController == null)
				cb_getPlayerController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlayerController);
			return cb_getPlayerController;
		}

		static IntPtr n_GetPlayerController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PlayerController);
		}
#pragma warning restore 0169

		static Delegate? cb_setPlayerController_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
		static Delegate GetSetPlayerController_Lcom_solralor_android_player_PlayerController_Handler ()
		{
			if (cb_setPlayerController_Lcom_solralor_android_player_PlayerController_ == null)
				cb_setPlayerController_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPlayerController_Lcom_solralor_android_player_PlayerController_);
			return cb_setPlayerController_Lcom_solralor_android_player_PlayerController_;
		}

		static void n_SetPlayerController_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also belongs to Java, so its peer is looked up without
			// transfer.
			global::Com.Solralor.Android.Player.PlayerController? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PlayerController = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPlayerController;
		IntPtr id_setPlayerController_Lcom_solralor_android_player_PlayerController_;
		public unsafe global::Com.Solralor.Android.Player.PlayerController PlayerController {
			get {
				if (id_getPlayerController == IntPtr.Zero)
					id_getPlayerController = JNIEnv.GetMethodID (class_ref, "getPlayerController", "()Lcom/solralor/android/player/PlayerController;");
				// The getter and the setter each cache their own method ID, since the two Java
				// methods have different signatures.
				return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (JNIEnv.CallObjectMethod (Handle, id_getPlayerController), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setPlayerController_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
					id_setPlayerController_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "setPlayerController", "(Lcom/solralor/android/player/PlayerController;)V");
				// One JValue slot on the stack holds the single argument for the duration of the
				// call.
				JValue* __args = stackalloc JValue [1];
				// A null controller is sent to Java as a null reference (IntPtr.Zero) instead of
				// reading value.Handle.
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod (Handle, id_setPlayerController_Lcom_solralor_android_player_PlayerController_, __args);
			}
		}

		static Delegate? cb_getRootView;
#pragma warning disable 0169
		static Delegate GetGetRootViewHandler ()
		{
			if (cb_getRootView == null)
				cb_getRootView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRootView);
			return cb_getRootView;
		}

		static IntPtr n_GetRootView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RootView);
		}
#pragma warning restore 0169

		IntPtr id_getRootView;
		/// <summary>
		/// RootView and VideoView both return android.view.ViewGroup, as their signatures declare,
		/// and each has its own cached method ID.
		/// </summary>
		public unsafe global::Android.Views.ViewGroup RootView {
			get {
				if (id_getRootView == IntPtr.Zero)
					id_getRootView = JNIEnv.GetMethodID (class_ref, "getRootView", "()Landroid/view/ViewGroup;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getRootView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getScalingMode;
#pragma warning disable 0169
		static Delegate GetGetScalingModeHandler ()
		{
			if (cb_getScalingMode == null)
				cb_getScalingMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScalingMode);
			return cb_getScalingMode;
		}

		/// <summary>
		/// An int return crosses JNI as a plain value, so no handle conversion is needed, unlike
		/// the object-returning callbacks.
		/// </summary>
		static int n_GetScalingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ScalingMode;
		}
#pragma warning restore 0169

		static Delegate? cb_setScalingMode_I;
#pragma warning disable 0169
		static Delegate GetSetScalingMode_IHandler ()
		{
			if (cb_setScalingMode_I == null)
				cb_setScalingMode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScalingMode_I);
			return cb_setScalingMode_I;
		}

		static void n_SetScalingMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScalingMode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getScalingMode;
		IntPtr id_setScalingMode_I;
		public unsafe int ScalingMode {
			get {
				if (id_getScalingMode == IntPtr.Zero)
					id_getScalingMode = JNIEnv.GetMethodID (class_ref, "getScalingMode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getScalingMode);
			}
			set {
				if (id_setScalingMode_I == IntPtr.Zero)
					id_setScalingMode_I = JNIEnv.GetMethodID (class_ref, "setScalingMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// Wraps the int as the single argument matching the (I)V signature of
				// setScalingMode.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setScalingMode_I, __args);
			}
		}

		static Delegate? cb_getVideoView;
#pragma warning disable 0169
		static Delegate GetGetVideoViewHandler ()
		{
			if (cb_getVideoView == null)
				cb_getVideoView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoView);
			return cb_getVideoView;
		}

		static IntPtr n_GetVideoView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.VideoView);
		}
#pragma warning restore 0169

		IntPtr id_getVideoView;
		public unsafe global::Android.Views.ViewGroup VideoView {
			get {
				if (id_getVideoView == IntPtr.Zero)
					id_getVideoView = JNIEnv.GetMethodID (class_ref, "getVideoView", "()Landroid/view/ViewGroup;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getVideoView), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_prepareSurface;
#pragma warning disable 0169
		static Delegate GetPrepareSurfaceHandler ()
		{
			if (cb_prepareSurface == null)
				cb_prepareSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PrepareSurface);
			return cb_prepareSurface;
		}

		static void n_PrepareSurface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PrepareSurface ();
		}
#pragma warning restore 0169

		IntPtr id_prepareSurface;
		public unsafe void PrepareSurface ()
		{
			if (id_prepareSurface == IntPtr.Zero)
				id_prepareSurface = JNIEnv.GetMethodID (class_ref, "prepareSurface", "()V");
			// The method takes no arguments, so no JValue array is built, unlike SetVisible.
			JNIEnv.CallVoidMethod (Handle, id_prepareSurface);
		}

		static Delegate? cb_removeSurface;
#pragma warning disable 0169
		static Delegate GetRemoveSurfaceHandler ()
		{
			if (cb_removeSurface == null)
				cb_removeSurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSurface);
			return cb_removeSurface;
		}

		static void n_RemoveSurface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSurface ();
		}
#pragma warning restore 0169

		IntPtr id_removeSurface;
		public unsafe void RemoveSurface ()
		{
			if (id_removeSurface == IntPtr.Zero)
				id_removeSurface = JNIEnv.GetMethodID (class_ref, "removeSurface", "()V");
			JNIEnv.CallVoidMethod (Handle, id_removeSurface);
		}

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetVisible (p0);
		}
#pragma warning restore 0169

		IntPtr id_setVisible_Z;
		public unsafe void SetVisible (bool p0)
		{
			if (id_setVisible_Z == IntPtr.Zero)
				id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is wrapped as the JNI boolean argument that the (Z)V signature expects.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
		}

		static Delegate? cb_tryPlayerController;
#pragma warning disable 0169
		static Delegate GetTryPlayerControllerHandler ()
		{
			if (cb_tryPlayerController == null)
				cb_tryPlayerController = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_TryPlayerController);
			return cb_tryPlayerController;
		}

		static IntPtr n_TryPlayerController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solralor.Android.Player.IPlayerView __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IPlayerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TryPlayerController ());
		}
#pragma warning restore 0169

		IntPtr id_tryPlayerController;
		public unsafe global::Com.Solralor.Android.Player.PlayerController? TryPlayerController ()
		{
			if (id_tryPlayerController == IntPtr.Zero)
				id_tryPlayerController = JNIEnv.GetMethodID (class_ref, "tryPlayerController", "()Lcom/solralor/android/player/PlayerController;");
			// Unlike the other object getters, no null-forgiving operator is applied here, which
			// matches the nullable return type, so callers should expect a possible null.
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (JNIEnv.CallObjectMethod (Handle, id_tryPlayerController), JniHandleOwnership.TransferLocalRef);
		}

	}
}
