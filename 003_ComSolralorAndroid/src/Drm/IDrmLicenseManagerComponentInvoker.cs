/*
 * Bridges the Java DrmLicenseManagerComponent interface and .NET in both directions. Managed
 * callers use the public methods. Each looks up its Java method ID once against the wrapped
 * object's own runtime class, caches it in an instance field, and calls through JNI with the
 * arguments packed as JValues. Calls from Java into a managed implementation arrive at the static
 * n_ methods. These are reached through delegates built once by the Get...Handler methods; they
 * turn the raw handles into managed peers and forward to the interface method. The constructor
 * sets class_ref, which every method ID lookup needs, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm;

/// <summary>
/// Invoker that wraps a Java object implementing
/// com.solralor.android.drm.DrmLicenseManagerComponent, so managed code can call its methods
/// through JNI.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/solralor/android/drm/DrmLicenseManagerComponent", DoNotGenerateAcw=true)]
internal class IDrmLicenseManagerComponentInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent {
	/// <summary>
	/// Binds the Java interface name to this type; java_class_ref and ThresholdType both read from
	/// this one shared instance.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/DrmLicenseManagerComponent", typeof (IDrmLicenseManagerComponentInvoker));

	/// <summary>
	/// Handle of the interface class itself, used only by Validate; it differs from class_ref,
	/// which is the concrete class of the wrapped object.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Global reference to the wrapped object's runtime class, owned by this instance; all method
	/// ID lookups go against it, and it stays IntPtr.Zero after Dispose.
	/// </summary>
	IntPtr class_ref;

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Returns the managed peer for handle; transfer tells whether the caller's reference is handed
	/// over and freed, or left with the caller.
	/// </summary>
	public static global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor, so a handle whose Java object does not implement the
	/// interface throws InvalidCastException, naming the actual Java class, before any wrapper is
	/// built.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.solralor.android.drm.DrmLicenseManagerComponent'.");
		return handle;
	}

	/// <summary>
	/// Deleting only a non-zero ref and then zeroing it means a second Dispose does not delete the
	/// same global reference again; base.Dispose runs afterward, so the class ref is gone before
	/// the object handle is released.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IDrmLicenseManagerComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference valid only in the current JNI frame, so it is
		// promoted to a global one for the life of this instance and the local one is freed at
		// once.
		IntPtr local_ref   = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Delegate shared by all instances, built on first request and reused afterward.
	/// </summary>
	static Delegate? cb_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_;
	/// <summary>
	/// Supplies the delegate that lets Java's init reach n_Init; its marshal type matches n_Init's
	/// shape of JNI env, this, three object references and a void return.
	/// </summary>
	static Delegate GetInit_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_Handler ()
	{
		if (cb_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_ == null)
			cb_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_);
		return cb_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_;
	}

	static void n_Init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		// DoNotTransfer leaves the incoming references with the JNI caller; __this is taken as
		// non-null, while each argument that is Java null becomes a null peer and is passed on as
		// is.
		global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Drm.IDrmLicenseManager? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManager> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Drm.DrmConfiguration? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.DrmConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.PlayerController? p2 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.Init (p0, p1, p2);
	}

	/// <summary>
	/// Cached per instance on the first Init call; zero means not yet looked up.
	/// </summary>
	IntPtr id_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_;
	public unsafe void Init (global::Com.Solralor.Android.Drm.IDrmLicenseManager? p0, global::Com.Solralor.Android.Drm.DrmConfiguration? p1, global::Com.Solralor.Android.Player.PlayerController? p2)
	{
		if (id_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_ == IntPtr.Zero)
			id_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/solralor/android/drm/DrmLicenseManager;Lcom/solralor/android/drm/DrmConfiguration;Lcom/solralor/android/player/PlayerController;)V");
		JValue* __args = stackalloc JValue [3];
		// Argument order must match the signature. A null argument is sent as IntPtr.Zero, which
		// Java sees as null. p0 is cast to Java.Lang.Object to reach its Handle, which throws if
		// the implementation is not a Java.Lang.Object.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : p2.Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_init_Lcom_solralor_android_drm_DrmLicenseManager_Lcom_solralor_android_drm_DrmConfiguration_Lcom_solralor_android_player_PlayerController_, __args);
	}

	static Delegate? cb_register;
	static Delegate GetRegisterHandler ()
	{
		if (cb_register == null)
			cb_register = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Register);
		return cb_register;
	}

	/// <summary>
	/// Entry point for Java calling register on a managed implementation; it has no arguments to
	/// convert.
	/// </summary>
	static void n_Register (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Register ();
	}

	IntPtr id_register;
	public void Register ()
	{
		// Looked up on the first call and reused; with no arguments, no JValue buffer is needed.
		if (id_register == IntPtr.Zero)
			id_register = JNIEnv.GetMethodID (class_ref, "register", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_register);
	}

	static Delegate? cb_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_;
	static Delegate GetSessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler ()
	{
		if (cb_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_ == null)
			cb_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_);
		return cb_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_;
	}

	/// <summary>
	/// Converts the ExoPlayer DrmInitData handle to its managed peer, or null, before forwarding.
	/// </summary>
	static void n_SessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.Android.Exoplayer2.Drm.DrmInitData? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SessionAcquired (p0);
	}

	IntPtr id_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_;
	public unsafe void SessionAcquired (global::Com.Google.Android.Exoplayer2.Drm.DrmInitData? p0)
	{
		if (id_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
			id_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetMethodID (class_ref, "sessionAcquired", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sessionAcquired_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args);
	}

	static Delegate? cb_sessionClosed;
	static Delegate GetSessionClosedHandler ()
	{
		if (cb_sessionClosed == null)
			cb_sessionClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SessionClosed);
		return cb_sessionClosed;
	}

	/// <summary>
	/// Java's sessionClosed on a managed implementation lands here and is forwarded without
	/// arguments.
	/// </summary>
	static void n_SessionClosed (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SessionClosed ();
	}

	IntPtr id_sessionClosed;
	public void SessionClosed ()
	{
		if (id_sessionClosed == IntPtr.Zero)
			id_sessionClosed = JNIEnv.GetMethodID (class_ref, "sessionClosed", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sessionClosed);
	}

	static Delegate? cb_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_;
	static Delegate GetSessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_Handler ()
	{
		if (cb_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_ == null)
			cb_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_);
		return cb_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_;
	}

	static void n_SessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.IDrmLicenseManagerComponent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The DrmSession handle is resolved without taking ownership, as with the other callbacks.
		global::Com.Google.Android.Exoplayer2.Drm.DrmSession? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmSession> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.SessionReleased (p0);
	}

	IntPtr id_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_;
	public unsafe void SessionReleased (global::Com.Google.Android.Exoplayer2.Drm.DrmSession? p0)
	{
		if (id_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_ == IntPtr.Zero)
			id_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_ = JNIEnv.GetMethodID (class_ref, "sessionReleased", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V");
		JValue* __args = stackalloc JValue [1];
		// One-slot argument buffer on the stack; the DrmSession reference, or zero for null, is
		// its only entry.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_sessionReleased_Lcom_google_android_exoplayer2_drm_DrmSession_, __args);
	}

}
