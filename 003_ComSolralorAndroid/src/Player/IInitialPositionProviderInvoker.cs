/*
 * Wraps a Java object that implements com.solralor.android.player.InitialPositionProvider, so
 * managed code can call getInitialPositionUs through JNI. It also gives Java a static entry point
 * that calls GetInitialPositionUs on a managed implementation. The Timeline crosses as an object
 * handle and the result comes back as a Java long, so no result reference needs releasing. The
 * constructor validates the type and keeps a global reference to the object's class for the method
 * ID lookup.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player;

[Register("com/solralor/android/player/InitialPositionProvider", DoNotGenerateAcw=true)]
internal class IInitialPositionProviderInvoker : Java.Lang.Object, IInitialPositionProvider {
	/// <summary>
	/// Peer metadata for the Java interface type. Validate uses its class handle for the instance
	/// check.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/InitialPositionProvider", typeof (IInitialPositionProviderInvoker));

	static IntPtr java_class_ref {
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
	protected override IntPtr ThresholdClass {
		get {
			return this.class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	IntPtr class_ref;

	/// <summary>
	/// Returns the peer for the handle typed as IInitialPositionProvider, following the given
	/// ownership transfer.
	/// </summary>
	public static new IInitialPositionProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IInitialPositionProvider> (handle, transfer)!;
	}

	/// <summary>
	/// Evaluated before the base constructor binds the handle. A handle whose object is not an
	/// InitialPositionProvider throws InvalidCastException.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
			throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.InitialPositionProvider"));
		}

		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference once and zeroes the field, so repeated disposal is
		// harmless.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IInitialPositionProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The class reference is made global so later method lookups can use it, and the temporary
		// local reference is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_;
	/// <summary>
	/// Built on the first request and kept in a static field shared by all instances.
	/// </summary>
	static Delegate GetGetInitialPositionUs_Lcom_solralor_android_player_models_Timeline_Handler ()
	{
		if (cb_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_ == null)
			cb_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetInitialPositionUs_Lcom_solralor_android_player_models_Timeline_);
		return cb_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_;
	}

	/// <summary>
	/// The Timeline handle is borrowed (DoNotTransfer), so Java keeps ownership. The long result
	/// goes back to Java as is, with no reference to create.
	/// </summary>
	static long n_GetInitialPositionUs_Lcom_solralor_android_player_models_Timeline_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IInitialPositionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.Models.Timeline? p0 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.Timeline> (native_p0, JniHandleOwnership.DoNotTransfer);
		long __ret = __this.GetInitialPositionUs (p0!);
		return __ret;
	}

	IntPtr id_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_;
	public unsafe long GetInitialPositionUs (global::Com.Solralor.Android.Player.Models.Timeline p0)
	{
		// Lookup on first call for the signature that takes a Timeline and returns J, a Java long.
		// The ID is cached for this instance afterwards.
		if (id_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_ == IntPtr.Zero)
			id_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_ = JNIEnv.GetMethodID (class_ref, "getInitialPositionUs", "(Lcom/solralor/android/player/models/Timeline;)J");
		JValue* __args = stackalloc JValue [1];
		// A null Timeline is sent as IntPtr.Zero, which Java sees as null.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getInitialPositionUs_Lcom_solralor_android_player_models_Timeline_, __args);
		return __ret;
	}

}
