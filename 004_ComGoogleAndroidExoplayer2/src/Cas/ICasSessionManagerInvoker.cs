/*
 * Wraps a Java CasSessionManager object behind the ICasSessionManager interface. It also provides
 * the static callbacks through which Java reaches a managed ICasSessionManager implementation.
 * Construction follows the same path as the session wrapper: Validate type-checks the handle, the
 * constructor pins the runtime class as a global reference in class_ref, and each member resolves
 * and caches its Java method ID on first use. AcquireSession hands out ICasSession objects and
 * ReleaseSession takes them back, passing them across JNI as object handles. Byte arrays are
 * copied between managed and Java memory around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Cas;

[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSessionManager", DoNotGenerateAcw=true)]
internal class ICasSessionManagerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager {
	/// <summary>
	/// Handle of the declared CasSessionManager class, read from _members. In this class only
	/// Validate uses it, to type-check incoming handles.
	/// </summary>
	static nint java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class. It backs ThresholdClass and every
	/// method-ID lookup, and Dispose frees it.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (handle, transfer);
	}

	/// <summary>
	/// Evaluated as the base-constructor argument, so a handle that is not a CasSessionManager
	/// throws InvalidCastException before any wrapper state exists.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.cas.CasSessionManager"));
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after deleting it means a repeated Dispose skips the delete instead of
	/// freeing the class reference a second time.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Makes the local class reference from GetObjectClass global for class_ref, then deletes the
	/// local one, so only the global reference outlives the constructor.
	/// </summary>
	public ICasSessionManagerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/android/exoplayer2/cas/CasSessionManager", typeof (ICasSessionManagerInvoker));

	/// <summary>
	/// Delegate for n_GetCaId, built on first request and then reused. Each cb_ field in this class
	/// is paired with its GetXHandler in the same way.
	/// </summary>
	static global::System.Delegate? cb_getCaId;
#pragma warning disable 0169
	static global::System.Delegate GetGetCaIdHandler ()
	{
		if (cb_getCaId is null)
			cb_getCaId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCaId);
		return cb_getCaId;
	}

	static int n_GetCaId (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.CaId;
	}
#pragma warning restore 0169

	IntPtr id_getCaId;
	public unsafe int CaId {
		get {
			if (id_getCaId == IntPtr.Zero)
				id_getCaId = JNIEnv.GetMethodID (class_ref, "getCaId", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getCaId);
		}
	}

	static global::System.Delegate? cb_getSocModel;
#pragma warning disable 0169
	static global::System.Delegate GetGetSocModelHandler ()
	{
		if (cb_getSocModel is null)
			cb_getSocModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSocModel);
		return cb_getSocModel;
	}

	static int n_GetSocModel (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.SocModel;
	}
#pragma warning restore 0169

	IntPtr id_getSocModel;
	public unsafe int SocModel {
		get {
			// Returns the raw Java int. The SocUnknown, SocAml and SocBcm constants name the
			// values 0, 1 and 2.
			if (id_getSocModel == IntPtr.Zero)
				id_getSocModel = JNIEnv.GetMethodID (class_ref, "getSocModel", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getSocModel);
		}
	}

	static global::System.Delegate? cb_acquireSession_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetAcquireSession_arrayBHandler ()
	{
		if (cb_acquireSession_arrayB is null)
			cb_acquireSession_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AcquireSession_arrayB);
		return cb_acquireSession_arrayB;
	}

	/// <summary>
	/// Java-to-managed path for acquireSession. The byte array is copied in and the managed
	/// AcquireSession runs. The returned session is then turned into a new local reference before
	/// the array is copied back.
	/// </summary>
	static IntPtr n_AcquireSession_arrayB (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession? __ret = __this.AcquireSession (p0!);
		var __rsval = JNIEnv.ToLocalJniHandle (__ret);
		// Copies any in-place changes the managed method made to p0 back into the caller's Java
		// array. This runs after the result handle has already been prepared.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __rsval;
	}
#pragma warning restore 0169

	IntPtr id_acquireSession_arrayB;
	public unsafe global::Com.Google.Android.Exoplayer2.Cas.ICasSession? AcquireSession (byte[] p0)
	{
		if (id_acquireSession_arrayB == IntPtr.Zero)
			id_acquireSession_arrayB = JNIEnv.GetMethodID (class_ref, "acquireSession", "([B)Lcom/google/android/exoplayer2/cas/CasSession;");
		// Copies the managed bytes into a new Java array, which is passed as the only argument.
		// The Java method therefore works on a copy, not on p0 itself.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		// The wrapper owns the returned local reference. Wrapping happens before the array
		// copy-back, and the result is returned only after the local array reference is deleted.
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession? __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (JNIEnv.CallObjectMethod  (Handle, id_acquireSession_arrayB, __args), JniHandleOwnership.TransferLocalRef);
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	static global::System.Delegate? cb_getPrivateDataBytes;
#pragma warning disable 0169
	static global::System.Delegate GetGetPrivateDataBytesHandler ()
	{
		if (cb_getPrivateDataBytes is null)
			cb_getPrivateDataBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrivateDataBytes);
		return cb_getPrivateDataBytes;
	}

	static IntPtr n_GetPrivateDataBytes (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// NewArray copies the managed result into a new Java byte array and returns its handle as
		// the Java return value.
		return JNIEnv.NewArray (__this.GetPrivateDataBytes ());
	}
#pragma warning restore 0169

	IntPtr id_getPrivateDataBytes;
	public unsafe byte[] GetPrivateDataBytes ()
	{
		if (id_getPrivateDataBytes == IntPtr.Zero)
			id_getPrivateDataBytes = JNIEnv.GetMethodID (class_ref, "getPrivateDataBytes", "()[B");
		// GetArray copies the Java byte array into a new managed byte[] and, under
		// TransferLocalRef, releases the local reference. The cast to byte[] assumes a byte array
		// comes back.
		return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPrivateDataBytes), JniHandleOwnership.TransferLocalRef, typeof (byte));
	}

	static global::System.Delegate? cb_release;
#pragma warning disable 0169
	static global::System.Delegate GetReleaseHandler ()
	{
		if (cb_release is null)
			cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
		return cb_release;
	}

	static void n_Release (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Release ();
	}
#pragma warning restore 0169

	IntPtr id_release;
	public unsafe void Release ()
	{
		if (id_release == IntPtr.Zero)
			id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
		JNIEnv.CallVoidMethod (Handle, id_release);
	}

	static global::System.Delegate? cb_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_;
#pragma warning disable 0169
	static global::System.Delegate GetReleaseSession_Lcom_google_android_exoplayer2_cas_CasSession_Handler ()
	{
		if (cb_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_ is null)
			cb_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReleaseSession_Lcom_google_android_exoplayer2_cas_CasSession_);
		return cb_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_;
	}

	static void n_ReleaseSession_Lcom_google_android_exoplayer2_cas_CasSession_ (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSessionManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Maps the session handle from Java to its managed ICasSession with DoNotTransfer, because
		// the caller keeps the reference.
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.ReleaseSession (p0!);
	}
#pragma warning restore 0169

	IntPtr id_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_;
	public unsafe void ReleaseSession (global::Com.Google.Android.Exoplayer2.Cas.ICasSession? p0)
	{
		if (id_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_ == IntPtr.Zero)
			id_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_ = JNIEnv.GetMethodID (class_ref, "releaseSession", "(Lcom/google/android/exoplayer2/cas/CasSession;)V");
		JValue* __args = stackalloc JValue [1];
		// Passes the session as an object reference through its JValue rather than copying it, so
		// Java receives the wrapped Java object itself.
		__args [0] = new JValue (p0);
		JNIEnv.CallVoidMethod  (Handle, id_releaseSession_Lcom_google_android_exoplayer2_cas_CasSession_, __args);
	}

}
