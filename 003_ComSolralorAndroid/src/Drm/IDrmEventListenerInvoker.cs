/*
 * Wraps a Java object that implements DrmEventListener so .NET code can call it, and routes Java
 * calls back into .NET. Java-to-.NET calls enter through static n_ methods, reached via delegates
 * that are created once. Each n_ method finds the managed peer of the Java receiver and calls the
 * matching interface method on it. .NET-to-Java calls go through the public methods. Each one
 * looks up its JNI method ID on first use against class_ref and then calls it on Handle. The
 * constructor checks the handle's type and takes the global class reference that Dispose releases.
 */
using System;
using Android.Runtime;

#pragma warning disable CS0626, CS1591, CS0169

namespace Com.Solralor.Android.Drm {

	[global::Android.Runtime.RegisterAttribute ("com/solralor/android/drm/DrmEventListener", DoNotGenerateAcw=true)]
	internal class IDrmEventListenerInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Drm.IDrmEventListener {
		/// <summary>
		/// Binds the Java interface name to this type; java_class_ref and ThresholdType are read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/DrmEventListener", typeof (IDrmEventListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// deleted in Dispose; the method-ID lookups below resolve against it.
		/// </summary>
		nint class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Solralor.Android.Drm.IDrmEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base-constructor call, so a handle whose object is not a
		/// DrmEventListener throws InvalidCastException, naming both classes, before any wrapper
		/// state is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!(JNIEnv.IsInstanceOf (handle, java_class_ref)))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				        JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.drm.DrmEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a nonzero reference and then zeroing the field means a second Dispose
			// does not delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}

			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDrmEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
// GetObjectClass returns a local reference that is valid only within the current JNI frame. It is
// promoted to a global reference, and the local one is freed.
IntPtr __jlobject = JNIEnv.GetObjectClass(this.Handle);
			this.class_ref = JNIEnv.NewGlobalRef(__jlobject);
			JNIEnv.DeleteLocalRef(__jlobject);}

		static Delegate? cb_onLicenseKeysChanged;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request and kept in a static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetOnLicenseKeysChangedHandler ()
		{
			if (cb_onLicenseKeysChanged is null)
				cb_onLicenseKeysChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseKeysChanged);
			return cb_onLicenseKeysChanged;
		}

		/// <summary>
		/// Receives the JNI environment and the Java receiver. DoNotTransfer leaves the caller's
		/// reference untouched, and the ! assumes a managed peer is found.
		/// </summary>
		static void n_OnLicenseKeysChanged (IntPtr jnienv, IntPtr native__this)
		{
			 global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnLicenseKeysChanged ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID has not been looked up yet. After the first call it is cached per
		/// instance, so the lookup by name and signature happens once.
		/// </summary>
		IntPtr id_onLicenseKeysChanged;
		public void OnLicenseKeysChanged ()
		{
			if (id_onLicenseKeysChanged == IntPtr.Zero)
				id_onLicenseKeysChanged = JNIEnv.GetMethodID (class_ref, "onLicenseKeysChanged", "()V");
			// No JValue array is passed because the Java method takes no arguments.
			JNIEnv.CallVoidMethod (Handle, id_onLicenseKeysChanged);
		}

		static Delegate? cb_onLicenseKeysLoaded;
#pragma warning disable 0169
		static Delegate GetOnLicenseKeysLoadedHandler ()
		{
			if (cb_onLicenseKeysLoaded is null)
				cb_onLicenseKeysLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLicenseKeysLoaded);
			return cb_onLicenseKeysLoaded;
		}

		static void n_OnLicenseKeysLoaded (IntPtr jnienv, IntPtr native__this)
		{
			 global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnLicenseKeysLoaded ();
		}
#pragma warning restore 0169

		IntPtr id_onLicenseKeysLoaded;
		public void OnLicenseKeysLoaded ()
		{
			if (id_onLicenseKeysLoaded == IntPtr.Zero)
				id_onLicenseKeysLoaded = JNIEnv.GetMethodID (class_ref, "onLicenseKeysLoaded", "()V");
			// Same lazy lookup-then-call pattern as OnLicenseKeysChanged.
			JNIEnv.CallVoidMethod (Handle, id_onLicenseKeysLoaded);
		}

		static Delegate? cb_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_;
#pragma warning disable 0169
		static Delegate GetOnLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_Handler ()
		{
			if (cb_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ is null)
				cb_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_OnLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_);
			return cb_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_;
		}

		/// <summary>
		/// The two ints arrive by value, while the exception arrives as a raw JNI reference that
		/// needs converting.
		/// </summary>
		static void n_OnLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			 global::Com.Solralor.Android.Drm.IDrmEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject can return null here, so p2 is forwarded as nullable.
			global::Com.Solralor.Android.Player.Exceptions.DownloadException? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Exceptions.DownloadException>(native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnLicenseLoadError (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_;
		public unsafe void OnLicenseLoadError (int p0, int p1, global::Com.Solralor.Android.Player.Exceptions.DownloadException? p2)
		{
			if (id_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ == IntPtr.Zero)
				id_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_ = JNIEnv.GetMethodID (class_ref, "onLicenseLoadError", "(IILcom/solralor/android/player/exceptions/DownloadException;)V");
			// Three slots on the stack, in the order given by the signature: int, int, then the
			// exception reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A null exception is passed as a null Java reference; otherwise the Throwable's
			// handle is used.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLicenseLoadError_IILcom_solralor_android_player_exceptions_DownloadException_, __args);
		}

	}
}
