/*
 * Bridges the Java OnSeekCompletedListener interface and .NET in both directions.
 * IOnSeekCompletedListenerInvoker wraps a Java object that implements the interface: its
 * constructor checks the object's type and keeps a global reference to its class, and OnCompleted
 * calls the Java method through JNI. n_OnCompleted is the entry point from Java; it finds the
 * managed object and forwards the call. IOnSeekCompletedListenerImplementor works the other way:
 * it creates its own Java object and turns each onCompleted call into a raise of Handler, passing
 * the sender given at construction.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.syrelor.velrevia.ui.player.wrapper']/interface[@name='OnSeekCompletedListener']"
[Register ("com/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListener", DoNotGenerateAcw=true)]
internal class IOnSeekCompletedListenerInvoker : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener {
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListener", typeof (IOnSeekCompletedListenerInvoker));

	/// <summary>
	/// Global reference to the wrapped object's runtime class. It is taken in the constructor,
	/// released in Dispose, and used to resolve method IDs.
	/// </summary>
	nint class_ref;
	static Delegate? cb_onCompleted;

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

	public static global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener? GetObject (nint handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor stores the handle, so an object that does not implement the
	/// interface is rejected with InvalidCastException and never wrapped.
	/// </summary>
	static nint Validate (nint handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.ui.player.wrapper.OnSeekCompletedListener'.");
		return handle;
	}

	/// <summary>
	/// Zeroing class_ref after the delete means a second Dispose skips DeleteGlobalRef.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnSeekCompletedListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		// it is promoted to a global reference and the local one is freed right away.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate GetOnCompletedHandler ()
	{
		if (cb_onCompleted == null)
			cb_onCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCompleted);
		return cb_onCompleted;
	}

	/// <summary>
	/// Finds the managed object for the receiver handle without taking ownership of the reference,
	/// then calls its OnCompleted.
	/// </summary>
	static void n_OnCompleted (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCompleted ();
	}

	IntPtr id_onCompleted;
	public void OnCompleted ()
	{
		if (id_onCompleted == IntPtr.Zero)
			id_onCompleted = JNIEnv.GetMethodID (class_ref, "onCompleted", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCompleted);
	}

}

[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/wrapper/OnSeekCompletedListenerImplementor")]
internal sealed class IOnSeekCompletedListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Com.Syrelor.Velrevia.UI.Player.Wrapper.IOnSeekCompletedListener {
	object sender;

	/// <summary>
	/// StartCreateInstance allocates the Java object and SetHandle takes over its local reference.
	/// Only then can FinishCreateInstance run the no-argument constructor on this.
	/// </summary>
	public unsafe IOnSeekCompletedListenerImplementor (object sender)
		: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, construction stops here and sender stays unassigned, because
		// it is stored only at the end of the path below.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
		global::Java.Interop.JniObjectReference h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}
	public global::System.EventHandler? Handler;

	public void OnCompleted ()
	{
		// Copying the delegate first means an unsubscribe between the check and the call cannot
		// cause a null call. With no subscriber, the callback is dropped.
		global::System.EventHandler? h = Handler;
		if (h != null)
			h (this.sender, new global::System.EventArgs ());
	}

	internal static bool __IsEmpty (IOnSeekCompletedListenerImplementor value)
	{
		return value.Handler == null;
	}
}
