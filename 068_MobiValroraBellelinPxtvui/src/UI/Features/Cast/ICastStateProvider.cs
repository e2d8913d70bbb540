/*
 * Lets managed code call a Java object that implements the CastStateProvider interface, and lets
 * Java call managed implementations of it. The invoker checks a raw handle against the interface
 * and holds the object's runtime class as a global reference. It then forwards each interface
 * member through JNI, using method IDs looked up lazily on that class. For the reverse path, each
 * member has a static native callback and a cached delegate that unwrap the Java this and its
 * arguments and call the managed implementation. Dispose releases the held class reference.
 */
namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast {
	public partial interface ICastStateProvider {
	}

	/// <summary>
	/// Bound to the Java interface name; no Java wrapper is emitted because the interface already
	/// exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProvider", DoNotGenerateAcw=true)]
	internal class ICastStateProviderInvoker : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider {
		/// <summary>
		/// The member cache is keyed on the interface, so java_class_ref is the interface class,
		/// while class_ref below is each object's concrete class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/cast/CastStateProvider", typeof (ICastStateProviderInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			// Reports the object's concrete class instead of the interface, which matches the
			// class the method IDs are looked up on.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to this object's runtime class; it is created in the constructor,
		/// released in Dispose and zero after disposal.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or wraps it, with transfer deciding who
		/// owns the reference.
		/// </summary>
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (handle, transfer);
		}

		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// Checks the handle against the interface before the base constructor stores it; an
			// object that does not implement it fails with its Java class name in the message.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.features.cast.CastStateProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset below let Dispose run more than once without deleting the
			// global reference twice.
			if (this.class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			// The base dispose runs last, after the class reference has been released.
			base.Dispose (disposing);
		}

		public ICastStateProviderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The base constructor has already set Handle at this point, so the concrete class can
			// be fetched from it.
			global::System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because a local one would become invalid once the
			// current JNI frame returns, yet class_ref is used on later calls.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local class reference is no longer needed once the global one exists.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_isConnectedOrConnecting;

		static global::System.Delegate GetIsConnectedOrConnectingHandler ()
		{
			// Created once and cached, so the runtime can register the same delegate for every
			// Java call.
			if (cb_isConnectedOrConnecting == null)
				cb_isConnectedOrConnecting = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsConnectedOrConnecting));
			return cb_isConnectedOrConnecting;
		}

		static bool n_IsConnectedOrConnecting (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			// Java calls on a managed implementation arrive here; DoNotTransfer leaves the JNI
			// argument references with the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsConnectedOrConnecting;
		}

		/// <summary>
		/// Method ID cached per instance after the first lookup; zero means it has not been
		/// resolved yet.
		/// </summary>
		global::System.IntPtr id_isConnectedOrConnecting;
		public bool IsConnectedOrConnecting {
			get {
				// Looked up on class_ref, the concrete class, on first use; later calls reuse the
				// cached ID.
				if (id_isConnectedOrConnecting == global::System.IntPtr.Zero)
					id_isConnectedOrConnecting = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isConnectedOrConnecting", "()Z");
				return global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isConnectedOrConnecting);
			}
		}

		static global::System.Delegate cb_castState;

		static global::System.Delegate GetCastStateHandler ()
		{
			if (cb_castState == null)
				cb_castState = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CastState));
			return cb_castState;
		}

		static global::System.IntPtr n_CastState (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Hands the managed result back to Java as a fresh local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CastState ());
		}

		global::System.IntPtr id_castState;
		public global::AndroidX.Lifecycle.LiveData CastState ()
		{
			if (id_castState == global::System.IntPtr.Zero)
				id_castState = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "castState", "()Landroidx/lifecycle/LiveData;");
			// TransferLocalRef gives the wrapper ownership of the local reference returned by
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_castState), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_connectedDevice;

		static global::System.Delegate GetConnectedDeviceHandler ()
		{
			if (cb_connectedDevice == null)
				cb_connectedDevice = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ConnectedDevice));
			return cb_connectedDevice;
		}

		static global::System.IntPtr n_ConnectedDevice (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ConnectedDevice ());
		}

		global::System.IntPtr id_connectedDevice;
		public global::AndroidX.Lifecycle.MutableLiveData ConnectedDevice ()
		{
			if (id_connectedDevice == global::System.IntPtr.Zero)
				id_connectedDevice = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "connectedDevice", "()Landroidx/lifecycle/MutableLiveData;");
			// Same lazy lookup and ownership as CastState, but the result is typed as
			// MutableLiveData.
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.MutableLiveData> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_connectedDevice), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_deviceName;

		static global::System.Delegate GetDeviceNameHandler ()
		{
			if (cb_deviceName == null)
				cb_deviceName = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_DeviceName));
			return cb_deviceName;
		}

		static global::System.IntPtr n_DeviceName (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DeviceName ());
		}

		global::System.IntPtr id_deviceName;
		public global::AndroidX.Lifecycle.LiveData DeviceName ()
		{
			if (id_deviceName == global::System.IntPtr.Zero)
				id_deviceName = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "deviceName", "()Landroidx/lifecycle/LiveData;");
			return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.LiveData> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_deviceName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_;

		static global::System.Delegate GetSetCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_Handler ()
		{
			if (cb_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_ == null)
				cb_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_));
			return cb_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_;
		}

		static void n_SetCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// A null Java state arrives here as null.
			var p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCastState (p0);
		}

		global::System.IntPtr id_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_;
		public unsafe void SetCastState (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.CastState p0)
		{
			if (id_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_ == global::System.IntPtr.Zero)
				id_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setCastState", "(Lmobi/valrora/bellelin/pxtvui/enums/CastState;)V");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// Null becomes a Java null; otherwise the object's handle is reached through
			// Java.Lang.Object.
			__args [0] = new global::Android.Runtime.JValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod dispatches virtually on the Java object using the cached ID.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setCastState_Lmobi_valrora_bellelin_pxtvui_enums_CastState_, __args);
		}

		static global::System.Delegate cb_setDeviceName_Ljava_lang_String_;

		static global::System.Delegate GetSetDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceName_Ljava_lang_String_ == null)
				cb_setDeviceName_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDeviceName_Ljava_lang_String_));
			return cb_setDeviceName_Ljava_lang_String_;
		}

		static void n_SetDeviceName_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast.ICastStateProvider> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership of the
			// argument reference.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceName (p0);
		}

		global::System.IntPtr id_setDeviceName_Ljava_lang_String_;
		public unsafe void SetDeviceName (string p0)
		{
			if (id_setDeviceName_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_setDeviceName_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setDeviceName", "(Ljava/lang/String;)V");
			// A new Java string local reference is built for the call and deleted once the call
			// returns.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setDeviceName_Ljava_lang_String_, __args);
			// Releasing the local reference here keeps repeated calls from piling up references in
			// the current JNI frame.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
