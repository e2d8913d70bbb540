/*
 * Wraps a Java CasSession object so managed code can call it through the ICasSession interface. It
 * also supplies the static callbacks that let Java call into a managed ICasSession implementation.
 * A wrapper is built from a JNI handle: Validate checks the handle's type, then the constructor
 * keeps a global reference to the object's runtime class. Each member looks up its Java method ID
 * on that class on first use, caches it, and then makes the call. The n_ methods work in the other
 * direction: each one maps the incoming handle to its managed object and forwards the call, and
 * each GetXHandler builds and caches the delegate for one of them. Byte-array arguments are copied
 * across in both directions around each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Cas;

[global::Android.Runtime.Register ("com/google/android/exoplayer2/cas/CasSession", DoNotGenerateAcw=true)]
internal class ICasSessionInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Cas.ICasSession {
	/// <summary>
	/// Handle of the declared Java CasSession class, read from the shared peer-member table.
	/// Validate tests incoming handles against it.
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

	/// <summary>
	/// Reports the object's runtime class held in class_ref, not the declared class. It therefore
	/// returns IntPtr.Zero once the wrapper has been disposed.
	/// </summary>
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
	/// Global reference to the Java object's runtime class. It is created in the constructor and
	/// freed in Dispose, and every method ID below is looked up on it, so calls resolve against the
	/// actual class of the wrapped object.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a handle; transfer decides whether the caller's reference is
	/// handed over. The new modifier hides Java.Lang.Object.GetObject with a version typed to
	/// ICasSession.
	/// </summary>
	public static new global::Com.Google.Android.Exoplayer2.Cas.ICasSession? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base-constructor argument, so the type check happens before the base class
	/// receives the handle. A handle of the wrong type throws InvalidCastException, and the message
	/// names the handle's real Java class.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.cas.CasSession"));
		return handle;
	}

	/// <summary>
	/// Frees the class global reference before the base disposal runs. Resetting class_ref to zero
	/// makes a second Dispose skip the delete instead of freeing the same reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, and local references are not kept across calls.
	/// The constructor promotes it to a global one for class_ref and releases the local copy right
	/// away.
	/// </summary>
	public ICasSessionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Shared peer-member table for the Java CasSession class; java_class_ref, JniPeerMembers and
	/// ThresholdType all read from it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/android/exoplayer2/cas/CasSession", typeof (ICasSessionInvoker));

	/// <summary>
	/// Cached delegate for n_GetCaId, created on the first request and reused afterwards. Every
	/// other cb_ field in this class follows the same pattern for its own member.
	/// </summary>
	static global::System.Delegate? cb_getCaId;
#pragma warning disable 0169
	static global::System.Delegate GetGetCaIdHandler ()
	{
		if (cb_getCaId is null)
			cb_getCaId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCaId);
		return cb_getCaId;
	}

	/// <summary>
	/// Entry point for Java calls to getCaId on a managed implementation. The JNI handle is mapped
	/// to its managed ICasSession with DoNotTransfer, because the reference still belongs to the
	/// Java caller, and the property value goes back as the Java int.
	/// </summary>
	static int n_GetCaId (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.CaId;
	}
#pragma warning restore 0169

	/// <summary>
	/// Method ID for getCaId; it stays zero until the first read. Each id_ field below is filled
	/// the same way and then reused for every later call on this wrapper.
	/// </summary>
	IntPtr id_getCaId;
	public unsafe int CaId {
		get {
			if (id_getCaId == IntPtr.Zero)
				id_getCaId = JNIEnv.GetMethodID (class_ref, "getCaId", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getCaId);
		}
	}

	static global::System.Delegate? cb_getEcmDelayStart;
#pragma warning disable 0169
	static global::System.Delegate GetGetEcmDelayStartHandler ()
	{
		if (cb_getEcmDelayStart is null)
			cb_getEcmDelayStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEcmDelayStart);
		return cb_getEcmDelayStart;
	}

	static int n_GetEcmDelayStart (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.EcmDelayStart;
	}
#pragma warning restore 0169

	IntPtr id_getEcmDelayStart;
	public unsafe int EcmDelayStart {
		get {
			if (id_getEcmDelayStart == IntPtr.Zero)
				id_getEcmDelayStart = JNIEnv.GetMethodID (class_ref, "getEcmDelayStart", "()I");
			return JNIEnv.CallIntMethod (Handle, id_getEcmDelayStart);
		}
	}

	static global::System.Delegate? cb_getError;
#pragma warning disable 0169
	static global::System.Delegate GetGetErrorHandler ()
	{
		if (cb_getError is null)
			cb_getError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetError);
		return cb_getError;
	}

	static IntPtr n_GetError (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle gives Java a new local reference to the exception's Java peer as the
		// return value.
		return JNIEnv.ToLocalJniHandle (__this.Error);
	}
#pragma warning restore 0169

	IntPtr id_getError;
	public unsafe global::Com.Google.Android.Exoplayer2.Cas.ICasSession.CasSessionException? Error {
		get {
			if (id_getError == IntPtr.Zero)
				id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/google/android/exoplayer2/cas/CasSession$CasSessionException;");
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// CallObjectMethod, so nothing is left here to delete.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession.CasSessionException> (JNIEnv.CallObjectMethod  (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
		}
	}

	static global::System.Delegate? cb_isProvisioned;
#pragma warning disable 0169
	static global::System.Delegate GetIsProvisionedHandler ()
	{
		if (cb_isProvisioned is null)
			cb_isProvisioned = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProvisioned);
		return cb_isProvisioned;
	}

	static bool n_IsProvisioned (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.IsProvisioned;
	}
#pragma warning restore 0169

	IntPtr id_isProvisioned;
	public unsafe bool IsProvisioned {
		get {
			if (id_isProvisioned == IntPtr.Zero)
				id_isProvisioned = JNIEnv.GetMethodID (class_ref, "isProvisioned", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_isProvisioned);
		}
	}

	static global::System.Delegate? cb_getState;
#pragma warning disable 0169
	static global::System.Delegate GetGetStateHandler ()
	{
		if (cb_getState is null)
			cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
		return cb_getState;
	}

	static int n_GetState (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.State;
	}
#pragma warning restore 0169

	IntPtr id_getState;
	public unsafe int State {
		get {
			if (id_getState == IntPtr.Zero)
				id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()I");
			// The Java int is returned unchanged; no mapping to named states happens in this
			// wrapper.
			return JNIEnv.CallIntMethod (Handle, id_getState);
		}
	}

	static global::System.Delegate? cb_acquire_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetAcquire_arrayBHandler ()
	{
		if (cb_acquire_arrayB is null)
			cb_acquire_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Acquire_arrayB);
		return cb_acquire_arrayB;
	}

	static void n_Acquire_arrayB (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a new managed array while leaving the JNI reference with the
		// caller. The ! passes the result on even if the Java argument was null.
		byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.Acquire (p0!);
		// Copies any bytes the managed Acquire wrote into p0 back into the Java array, so in-place
		// changes reach the Java caller. This step is skipped when p0 is null.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	IntPtr id_acquire_arrayB;
	public unsafe void Acquire (byte[] p0)
	{
		if (id_acquire_arrayB == IntPtr.Zero)
			id_acquire_arrayB = JNIEnv.GetMethodID (class_ref, "acquire", "([B)V");
		// NewArray copies p0 into a new Java byte array held as a local reference. That reference
		// fills the single JValue slot of the stack-allocated argument buffer.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod  (Handle, id_acquire_arrayB, __args);
		// After the call, any changes the Java method made to its array are copied back into p0.
		// Only then is the local array reference deleted, because CopyArray still reads from it.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static global::System.Delegate? cb_openCasSession;
#pragma warning disable 0169
	static global::System.Delegate GetOpenCasSessionHandler ()
	{
		if (cb_openCasSession is null)
			cb_openCasSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_OpenCasSession);
		return cb_openCasSession;
	}

	static IntPtr n_OpenCasSession (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Returns the MediaCas.Session result to Java as a new local reference to its Java peer.
		return JNIEnv.ToLocalJniHandle (__this.OpenCasSession ());
	}
#pragma warning restore 0169

	IntPtr id_openCasSession;
	public unsafe global::Android.Media.MediaCas.Session? OpenCasSession ()
	{
		if (id_openCasSession == IntPtr.Zero)
			id_openCasSession = JNIEnv.GetMethodID (class_ref, "openCasSession", "()Landroid/media/MediaCas$Session;");
		// The session wrapper takes over the returned local reference, with TransferLocalRef, in
		// the same way as Error.
		return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCas.Session> (JNIEnv.CallObjectMethod  (Handle, id_openCasSession), JniHandleOwnership.TransferLocalRef);
	}

	static global::System.Delegate? cb_release;
#pragma warning disable 0169
	static global::System.Delegate GetReleaseHandler ()
	{
		if (cb_release is null)
			cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Release);
		return cb_release;
	}

	static bool n_Release (nint jnienv, nint native__this)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Passes the managed Release result back as the Java boolean return value.
		return __this.Release ();
	}
#pragma warning restore 0169

	IntPtr id_release;
	public unsafe bool Release ()
	{
		if (id_release == IntPtr.Zero)
			id_release = JNIEnv.GetMethodID (class_ref, "release", "()Z");
		// Calls Java release, whose descriptor ()Z means it returns a boolean; that value is
		// passed through unchanged.
		return JNIEnv.CallBooleanMethod (Handle, id_release);
	}

	static global::System.Delegate? cb_setPrivateData_arrayB;
#pragma warning disable 0169
	static global::System.Delegate GetSetPrivateData_arrayBHandler ()
	{
		if (cb_setPrivateData_arrayB is null)
			cb_setPrivateData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrivateData_arrayB);
		return cb_setPrivateData_arrayB;
	}

	static void n_SetPrivateData_arrayB (nint jnienv, nint native__this, nint native_p0)
	{
		global::Com.Google.Android.Exoplayer2.Cas.ICasSession __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Cas.ICasSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// As in n_Acquire_arrayB, copies the argument into a managed array and copies it back
		// after the call, so in-place edits reach the Java array.
		byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		__this.SetPrivateData (p0!);
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
	}
#pragma warning restore 0169

	IntPtr id_setPrivateData_arrayB;
	public unsafe void SetPrivateData (byte[] p0)
	{
		if (id_setPrivateData_arrayB == IntPtr.Zero)
			id_setPrivateData_arrayB = JNIEnv.GetMethodID (class_ref, "setPrivateData", "([B)V");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_p0);
		JNIEnv.CallVoidMethod  (Handle, id_setPrivateData_arrayB, __args);
		// Follows the same order as Acquire: the array is copied back first, and the local
		// reference is deleted afterwards.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
