/*
 * Bridges the Java OnVideoTracksListener interface, which has two callbacks: one for a selected
 * track and one for the list of available tracks. IOnVideoTracksListenerInvoker wraps a Java
 * object that implements the interface. Its methods resolve each Java method ID once and call it
 * with the argument marshaled to a JNI handle. The n_ methods are entry points from Java that turn
 * raw handles back into managed objects. IOnVideoTracksListenerImplementor owns its own Java
 * object and raises one EventHandler per callback, each with its own event-args type and the
 * sender fixed at construction.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.wrapper']/interface[@name='OnVideoTracksListener']"
[Register ("com/syrelor/velrevia/ui/player/wrapper/OnVideoTracksListener", DoNotGenerateAcw=true)]
internal class IOnVideoTracksListenerInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener {
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/ui/player/wrapper/OnVideoTracksListener", typeof (IOnVideoTracksListenerInvoker));

	/// <summary>
	/// Holds a global reference to the runtime class of the wrapped object. It is set in the
	/// constructor, freed in Dispose, and used for both method ID lookups.
	/// </summary>
	nint class_ref;
	/// <summary>
	/// Static delegate caches filled on the first call of the matching Get...Handler method and
	/// reused afterwards.
	/// </summary>
	static Delegate? cb_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_;
	static Delegate? cb_onVideoTracksAvailable_Ljava_util_List_;

	static global::System.IntPtr java_class_ref {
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
	protected override global::System.IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public static global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener? GetObject (nint handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener> (handle, transfer);
	}

	/// <summary>
	/// Checked before the base constructor takes the handle, so an object that is not an
	/// OnVideoTracksListener throws InvalidCastException instead of being wrapped.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.ui.player.wrapper.OnVideoTracksListener'.");
		return handle;
	}

	/// <summary>
	/// The class reference is freed and zeroed before the base dispose, so a repeat call does not
	/// delete it twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnVideoTracksListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference from GetObjectClass is promoted to a global reference so it
		// outlives this JNI frame, and the local one is released at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate GetOnVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_Handler ()
	{
		if (cb_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_ == null)
			cb_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_);
		return cb_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_;
	}

	static void n_OnVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_track)
	{
		// Neither handle is owned by this code (DoNotTransfer), so the JNI references stay with
		// the Java caller.
		global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack p0 = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack> (native_track, JniHandleOwnership.DoNotTransfer)!;
		__this.OnVideoTrackSelected (p0);
	}

	/// <summary>
	/// Zero until the first call, which looks up the ID against class_ref and stores it for this
	/// instance.
	/// </summary>
	IntPtr id_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_;
	public unsafe void OnVideoTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack track)
	{
		if (id_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_ == IntPtr.Zero)
			id_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_ = JNIEnv.GetMethodID (class_ref, "onVideoTrackSelected", "(Lcom/syrelor/velrevia/domain/models/player/VideoTrack;)V");
		JValue* __args = stackalloc JValue [1];
		// A null track is sent as a zero handle, so Java receives null rather than the call
		// failing here.
		__args [0] = new JValue (track == null ? IntPtr.Zero : ((global::Java.Lang.Object) track).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoTrackSelected_Lcom_syrelor_velrevia_domain_models_player_VideoTrack_, __args);
	}

	static Delegate GetOnVideoTracksAvailable_Ljava_util_List_Handler ()
	{
		if (cb_onVideoTracksAvailable_Ljava_util_List_ == null)
			cb_onVideoTracksAvailable_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnVideoTracksAvailable_Ljava_util_List_);
		return cb_onVideoTracksAvailable_Ljava_util_List_;
	}

	static void n_OnVideoTracksAvailable_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tracks)
	{
		global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming java.util.List handle as a managed IList of VideoTrack without taking
		// ownership of it.
		global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>? p0 = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>.FromJniHandle (native_tracks, JniHandleOwnership.DoNotTransfer)!;
		__this.OnVideoTracksAvailable (p0);
	}

	IntPtr id_onVideoTracksAvailable_Ljava_util_List_;
	public unsafe void OnVideoTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>? tracks)
	{
		if (id_onVideoTracksAvailable_Ljava_util_List_ == IntPtr.Zero)
			id_onVideoTracksAvailable_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onVideoTracksAvailable", "(Ljava/util/List;)V");
		// ToLocalJniHandle creates a local reference that this method owns, so it must be deleted
		// after the call returns.
		IntPtr native_tracks = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>.ToLocalJniHandle (tracks);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_tracks);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onVideoTracksAvailable_Ljava_util_List_, __args);
		// Runs only after CallVoidMethod returns, because the Java side may still read the list
		// during the call.
		JNIEnv.DeleteLocalRef (native_tracks);
	}

}

[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/wrapper/OnVideoTracksListenerImplementor")]
internal sealed class IOnVideoTracksListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnVideoTracksListener {
	object sender;

	/// <summary>
	/// Creates the Java peer in this order: allocate the object, adopt its local reference with
	/// SetHandle, then run the no-argument constructor through FinishCreateInstance.
	/// </summary>
	public unsafe IOnVideoTracksListenerImplementor (object sender)
		: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// An existing handle ends construction early, before sender is stored, so sender then
		// stays unassigned.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
		global::Java.Interop.JniObjectReference h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}
	public global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTrackSelectedEventArgs>? OnVideoTrackSelectedHandler;

	public void OnVideoTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack track)
	{
		// The handler is read into a local first, so unsubscribing between the check and the call
		// cannot cause a null call. Unsubscribed callbacks are dropped.
		global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTrackSelectedEventArgs>? h = OnVideoTrackSelectedHandler;
		if (h != null)
			h (this.sender, new global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTrackSelectedEventArgs (track));
	}

	public global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTracksAvailableEventArgs>? OnVideoTracksAvailableHandler;

	public void OnVideoTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.VideoTrack>? tracks)
	{
		// Same pattern as the selection callback. The tracks argument may be null and is passed on
		// as it is.
		global::System.EventHandler<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTracksAvailableEventArgs>? h = OnVideoTracksAvailableHandler;
		if (h != null)
			h (this.sender, new global::Com.Syrelor.Velrevia.UI.Player.Wrapper.VideoTracksAvailableEventArgs (tracks));
	}

	/// <summary>
	/// True only when neither callback has a subscriber.
	/// </summary>
	internal static bool __IsEmpty (IOnVideoTracksListenerImplementor value)
	{
		return value.OnVideoTrackSelectedHandler == null && value.OnVideoTracksAvailableHandler == null;
	}
}
