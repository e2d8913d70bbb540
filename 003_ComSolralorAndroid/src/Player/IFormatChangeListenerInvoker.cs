/*
 * Wraps a Java object that implements com.solralor.android.player.FormatChangeListener, so managed
 * code can send its audio, subtitle and video format callbacks through JNI. It also provides
 * static entry points that route those callbacks from Java to a managed IFormatChangeListener. The
 * constructor checks the handle's type and holds a global reference to the object's runtime class.
 * Each method ID is looked up against that class on first use and cached. Outgoing calls place
 * object handles and int and long values into a stack array, and the methods return nothing, so no
 * result reference has to be released.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player;

[Register("com/solralor/android/player/FormatChangeListener", DoNotGenerateAcw=true)]
internal class IFormatChangeListenerInvoker : Java.Lang.Object, IFormatChangeListener {
	/// <summary>
	/// Peer metadata for the Java interface type, shared by all instances.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/FormatChangeListener", typeof (IFormatChangeListenerInvoker));

	/// <summary>
	/// Interface class handle taken from the peer metadata. Only Validate reads it.
	/// </summary>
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
			// Global class reference from the constructor, or IntPtr.Zero once disposed.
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
	/// constructor creates it, Dispose releases it, and every method ID lookup uses it.
	/// </summary>
	IntPtr class_ref;

	public static new IFormatChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		// Returns the peer for the handle typed as IFormatChangeListener. The transfer argument
		// decides whether the caller's reference is taken over.
		return global::Java.Lang.Object.GetObject<IFormatChangeListener> (handle, transfer)!;
	}

	/// <summary>
	/// Called in the base constructor's argument list. A handle whose object is not a
	/// FormatChangeListener therefore throws InvalidCastException before the base class binds it.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
			throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.solralor.android.player.FormatChangeListener"));
		}

		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing the field after deletion keeps a repeated Dispose from deleting the same global
		// reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IFormatChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global one so it outlives the current JNI
		// call. The local one is then deleted to free its slot.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	/// <summary>
	/// Delegate for the audio entry point. It is built on the first request and shared by all
	/// instances through the static field.
	/// </summary>
	static Delegate GetOnAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJHandler ()
	{
		if (cb_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ == null)
			cb_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_OnAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ);
		return cb_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	}

	/// <summary>
	/// Java-to-managed entry for onAudioFormatChange. It finds the managed listener and Format for
	/// the borrowed handles (DoNotTransfer leaves Java owning them) and forwards the int and long
	/// unchanged.
	/// </summary>
	static void n_OnAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IFormatChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.Android.Exoplayer2.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnAudioFormatChange (p0!, p1, p2);
	}

	IntPtr id_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	public unsafe void OnAudioFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2)
	{
		if (id_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ == IntPtr.Zero)
			id_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ = JNIEnv.GetMethodID (class_ref, "onAudioFormatChange", "(Lcom/google/android/exoplayer2/Format;IJ)V");
		JValue* __args = stackalloc JValue [3];
		// A null Format is sent as IntPtr.Zero, which Java sees as null.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// Only handles the caller already owns are passed, so nothing needs releasing after the
		// call.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAudioFormatChange_Lcom_google_android_exoplayer2_Format_IJ, __args);
	}

	static Delegate? cb_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	static Delegate GetOnSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJHandler ()
	{
		if (cb_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ == null)
			cb_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_OnSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ);
		return cb_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	}

	/// <summary>
	/// Same conversion as the audio entry, forwarding to OnSubtitleFormatChange.
	/// </summary>
	static void n_OnSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IFormatChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.Android.Exoplayer2.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnSubtitleFormatChange (p0!, p1, p2);
	}

	IntPtr id_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ;
	public unsafe void OnSubtitleFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2)
	{
		// Cached per instance like the audio method ID, using the subtitle callback's signature.
		if (id_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ == IntPtr.Zero)
			id_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ = JNIEnv.GetMethodID (class_ref, "onSubtitleFormatChange", "(Lcom/google/android/exoplayer2/Format;IJ)V");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSubtitleFormatChange_Lcom_google_android_exoplayer2_Format_IJ, __args);
	}

	static Delegate? cb_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_;
	static Delegate GetOnVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_Handler ()
	{
		if (cb_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_ == null)
			cb_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJL_V) n_OnVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_);
		return cb_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_;
	}

	/// <summary>
	/// Also resolves the VideoTrackQuality handle to its managed peer before forwarding all four
	/// values.
	/// </summary>
	static void n_OnVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2, IntPtr native_p3)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.IFormatChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Google.Android.Exoplayer2.Format? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Solralor.Android.Player.Models.VideoTrackQuality? p3 = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.Models.VideoTrackQuality> (native_p3, JniHandleOwnership.DoNotTransfer);
		__this.OnVideoFormatChange (p0!, p1, p2, p3!);
	}

	IntPtr id_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_;
	public unsafe void OnVideoFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2, global::Com.Solralor.Android.Player.Models.VideoTrackQuality p3)
	{
		if (id_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_ == IntPtr.Zero)
			id_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_ = JNIEnv.GetMethodID (class_ref, "onVideoFormatChange", "(Lcom/google/android/exoplayer2/Format;IJLcom/solralor/android/player/models/VideoTrackQuality;)V");
		// Four slots in signature order: the Format handle, the int, the long and the
		// VideoTrackQuality handle. A null for either object is sent as IntPtr.Zero.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoFormatChange_Lcom_google_android_exoplayer2_Format_IJLcom_solralor_android_player_models_VideoTrackQuality_, __args);
	}

}
