/*
 * Wraps a Java LicenseServerTimeProvider so managed code can read its getServerDateForLastRequest
 * value as a long property. It also lets Java read that value from a managed implementation
 * through n_GetServerDateForLastRequest. The constructor checks the handle's Java type and keeps a
 * global reference to its runtime class, against which the getter looks up and caches its method
 * ID on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Drm;

/// <summary>
/// Invoker for com.solralor.android.drm.LicenseServerTimeProvider. It follows the same class_ref
/// ownership rules as the other invokers: one global reference per instance, deleted once in
/// Dispose.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/solralor/android/drm/LicenseServerTimeProvider", DoNotGenerateAcw=true)]
internal class ILicenseServerTimeProviderInvoker : global::Java.Lang.Object, global::Com.Solralor.Android.Drm.ILicenseServerTimeProvider {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/drm/LicenseServerTimeProvider", typeof (ILicenseServerTimeProviderInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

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

	public static global::Com.Solralor.Android.Drm.ILicenseServerTimeProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.ILicenseServerTimeProvider> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException, naming the actual Java class, when the handle's object does not
	/// implement the interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.solralor.android.drm.LicenseServerTimeProvider'.");
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ILicenseServerTimeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref   = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Built once and shared by all instances; its marshal type matches the callback: JNI env and
	/// this in, a Java long out.
	/// </summary>
	static Delegate? cb_getServerDateForLastRequest;
	static Delegate GetGetServerDateForLastRequestHandler ()
	{
		if (cb_getServerDateForLastRequest == null)
			cb_getServerDateForLastRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetServerDateForLastRequest);
		return cb_getServerDateForLastRequest;
	}

	static long n_GetServerDateForLastRequest (IntPtr jnienv, IntPtr native__this)
	{
		// Returns the managed implementation's value unchanged to the Java caller; __this is
		// assumed non-null.
		global::Com.Solralor.Android.Drm.ILicenseServerTimeProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Drm.ILicenseServerTimeProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.ServerDateForLastRequest;
	}

	IntPtr id_getServerDateForLastRequest;
	public long ServerDateForLastRequest {
		get {
			// Zero means the ID has not been looked up yet; the ()J signature declares no
			// arguments and a long result.
			if (id_getServerDateForLastRequest == IntPtr.Zero)
				id_getServerDateForLastRequest = JNIEnv.GetMethodID (class_ref, "getServerDateForLastRequest", "()J");
			// The Java long comes back as a 64-bit C# long with no conversion.
			return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getServerDateForLastRequest);
		}
	}

}
