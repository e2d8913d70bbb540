/*
 * Wraps a Java object that implements com.solralor.android.player.ExternalSourceSelector, so
 * managed code can call its onError and onRestart methods through JNI. It also supplies static
 * entry points that send calls from Java back into a managed IExternalSourceSelector. The
 * constructor checks the handle's type and then keeps a global reference to the object's runtime
 * class. Method IDs are looked up against that class on first use and cached per instance.
 * Outgoing calls turn the string argument into a Java string, pass objects by handle, and release
 * the temporary string reference once the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player;

[Register("com/solralor/android/player/ExternalSourceSelector", DoNotGenerateAcw=true)]
internal class IExternalSourceSelectorInvoker : Java.Lang.Object, IExternalSourceSelector {
	/// <summary>
	/// Peer metadata for the Java interface type. java_class_ref reads the interface class from it
	/// for the instance check in Validate, while method lookups use class_ref instead.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/ExternalSourceSelector", typeof (IExternalSourceSelectorInvoker));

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
			// Returns the global class reference taken in the constructor, or IntPtr.Zero after
			// Dispose.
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

	/// <summary>
	/// Global reference to the wrapped object's runtime class, owned by this instance. The
	/// constructor creates it, Dispose deletes it, and every method ID lookup uses it.
	/// </summary>
	IntPtr class_ref;

	public static new IExternalSourceSelector GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		// Resolves the handle through the shared peer lookup, typed as the interface. The transfer
		// argument says whether the caller's reference is handed over.
		return global::Java.Lang.Object.GetObject<IExternalSourceSelector> (handle, transfer)!;
	}

	/// <summary>
	/// Runs inside the base constructor's argument list. A handle whose object is not an
	/// ExternalSourceSelector therefore throws InvalidCastException before the base class binds it.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
			throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.ExternalSourceSelector"));
		}

		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference and zeroes the field, so a second Dispose cannot
		// delete it twice. This happens before the base disposal releases the object handle.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IExternalSourceSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference. It is promoted to a global one so it stays
		// valid past the current JNI frame, and the local one is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
	/// <summary>
	/// The delegate is created on the first request and then reused. Because the field is static,
	/// all instances share it.
	/// </summary>
	static Delegate GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler ()
	{
		if (cb_onError_Ljava_lang_String_Ljava_lang_Exception_ == null)
			cb_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnError_Ljava_lang_String_Ljava_lang_Exception_);
		return cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
	}

	/// <summary>
	/// Entry point for Java calling onError on a managed implementation. It resolves the managed
	/// object and arguments from borrowed handles (DoNotTransfer leaves Java owning them), calls
	/// OnError, and returns the result as a new local reference for Java.
	/// </summary>
	static IntPtr n_OnError_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Exception? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData __ret = __this.OnError (p0!, p1!);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_onError_Ljava_lang_String_Ljava_lang_Exception_;
	public unsafe global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData OnError (string p0, global::Java.Lang.Exception p1)
	{
		// IntPtr.Zero marks the ID as not yet looked up. The lookup matches the method name and
		// JNI signature on the object's own class.
		if (id_onError_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
			id_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/Exception;)Lcom/solralor/android/player/ExternalSourceSelector$SourceData;");
		// NewString creates a local reference that this method owns and deletes after the call.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_p0);
		// A null exception is sent as IntPtr.Zero, which Java receives as null.
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p1).Handle);
		// TransferLocalRef hands the returned local reference to the wrapper, so this method does
		// not delete it.
		global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData __ret = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector.SourceData> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Ljava_lang_String_Ljava_lang_Exception_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

	static Delegate? cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_;
	static Delegate GetOnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_Handler ()
	{
		if (cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ == null)
			cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_OnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_);
		return cb_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_;
	}

	/// <summary>
	/// Same flow as the onError entry point. The second argument is a PlayerConfig, and the
	/// returned PlayerConfig goes back to Java as a local reference.
	/// </summary>
	static IntPtr n_OnRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IExternalSourceSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.PlayerConfig? p1 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.PlayerConfig __ret = __this.OnRestart (p0!, p1!);
		return JNIEnv.ToLocalJniHandle (__ret);
	}

	IntPtr id_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_;
	public unsafe global::Com.Solralor.Android.Player.PlayerConfig OnRestart (string p0, global::Com.Solralor.Android.Player.PlayerConfig p1)
	{
		// Looked up and cached like the onError ID, using the signature that takes a String and a
		// PlayerConfig and returns a PlayerConfig.
		if (id_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ == IntPtr.Zero)
			id_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_ = JNIEnv.GetMethodID (class_ref, "onRestart", "(Ljava/lang/String;Lcom/solralor/android/player/PlayerConfig;)Lcom/solralor/android/player/PlayerConfig;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		global::Com.Solralor.Android.Player.PlayerConfig __ret = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerConfig> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_onRestart_Ljava_lang_String_Lcom_solralor_android_player_PlayerConfig_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

}
