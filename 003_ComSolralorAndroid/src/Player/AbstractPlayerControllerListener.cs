/*
 * Binds a Java abstract listener class to .NET so that managed subclasses can receive onDestroy
 * and onRelease calls from Java, and managed code can call the Java methods. Calls from Java enter
 * through the static n_ methods, which find the managed peer and dispatch to the virtual OnDestroy
 * or OnRelease. The Get...Handler methods create and cache the delegates for those entries. Calls
 * from managed code go the other way through _members, which also supplies the class handle and
 * peer type the base class reads. The public constructor creates the Java instance and binds it to
 * this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

[global::Android.Runtime.Register("com/solralor/android/player/AbstractPlayerControllerListener", DoNotGenerateAcw = true)]
public abstract class AbstractPlayerControllerListener : global::Java.Lang.Object, global::Com.Solralor.Android.Player.IPlayerControllerListener {
	/// <summary>
	/// Filled on the first request so that later registrations get the same delegate back.
	/// </summary>
	static Delegate? cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on OnDestroy, so the runtime can find it when it hooks the
	/// Java method to managed code.
	/// </summary>
	static Delegate GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler ()
	{
		if (cb_onDestroy_Lcom_solralor_android_player_PlayerController_ is null)
			cb_onDestroy_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDestroy_Lcom_solralor_android_player_PlayerController_);
		return cb_onDestroy_Lcom_solralor_android_player_PlayerController_;
	}

	/// <summary>
	/// Entry from Java: the environment, the Java receiver and the controller all arrive as raw
	/// handles.
	/// </summary>
	static void n_OnDestroy_Lcom_solralor_android_player_PlayerController_ (nint jnienv, nint native__this, nint native_controller)
	{
		// DoNotTransfer means the handles stay owned by the caller's JNI frame, and the wrapper
		// does not release them.
		global::Com.Solralor.Android.Player.AbstractPlayerControllerListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Yields null when Java passes a null controller.
		global::Com.Solralor.Android.Player.PlayerController? controller = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_controller, JniHandleOwnership.DoNotTransfer);
		// Virtual dispatch reaches a subclass override, if there is one.
		__this.OnDestroy (controller);
	}
#pragma warning restore 0169

	static Delegate? cb_onRelease_Lcom_solralor_android_player_PlayerController_;
#pragma warning disable 0169
	static Delegate GetOnRelease_Lcom_solralor_android_player_PlayerController_Handler ()
	{
		if (cb_onRelease_Lcom_solralor_android_player_PlayerController_ is null)
			cb_onRelease_Lcom_solralor_android_player_PlayerController_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRelease_Lcom_solralor_android_player_PlayerController_);
		return cb_onRelease_Lcom_solralor_android_player_PlayerController_;
	}

	/// <summary>
	/// Same path as the onDestroy entry, ending in OnRelease.
	/// </summary>
	static void n_OnRelease_Lcom_solralor_android_player_PlayerController_ (nint jnienv, nint native__this, nint native_controller)
	{
		global::Com.Solralor.Android.Player.AbstractPlayerControllerListener __this = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.AbstractPlayerControllerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solralor.Android.Player.PlayerController? controller = global::Java.Lang.Object.GetObject<global::Com.Solralor.Android.Player.PlayerController> (native_controller, JniHandleOwnership.DoNotTransfer);
		__this.OnRelease (controller);
	}
#pragma warning restore 0169

	/// <summary>
	/// Member table keyed by the Java class name; the class handle, peer type and method
	/// invocations below all come from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solralor/android/player/AbstractPlayerControllerListener", typeof (AbstractPlayerControllerListener));

	internal static nint class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer tells the wrapper whether it now owns that
	/// reference.
	/// </summary>
	protected AbstractPlayerControllerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[Register (".ctor", "()V", "")]
	public unsafe AbstractPlayerControllerListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle set by the base call means a Java instance is already bound, so a second one is
		// not created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// GetType() makes the Java side create the class that matches the actual managed
			// subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the ()V constructor, and the
			// wrapper takes over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	[Register ("onDestroy", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnDestroy_Lcom_solralor_android_player_PlayerController_Handler")]
	public virtual unsafe void OnDestroy (global::Com.Solralor.Android.Player.PlayerController? controller)
	{
		try {
			// Uses a one-slot argument array on the stack; a null controller becomes a zero
			// handle, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((controller == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controller).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.(Lcom/solralor/android/player/PlayerController;)V", this, __args);
		} finally {
			// Keeps the controller reachable until the call returns, so its Java reference stays
			// valid during the call.
			GC.KeepAlive (controller);
		}
	}

	[Register ("onRelease", "(Lcom/solralor/android/player/PlayerController;)V", "GetOnRelease_Lcom_solralor_android_player_PlayerController_Handler")]
	public virtual unsafe void OnRelease (global::Com.Solralor.Android.Player.PlayerController? controller)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same marshalling as OnDestroy: a null controller is passed as a zero handle.
			__args [0] = new JniArgumentValue ((controller == null) ? IntPtr.Zero : ((global::Java.Lang.Object) controller).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.(Lcom/solralor/android/player/PlayerController;)V", this, __args);
		} finally {
			GC.KeepAlive (controller);
		}
	}

}
