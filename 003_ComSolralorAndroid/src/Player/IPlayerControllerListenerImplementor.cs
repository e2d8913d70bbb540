using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing controller listener behind the DestroyEvent and ReleaseEvent events of PlayerController.
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/PlayerControllerListenerImplementor")]
internal sealed class IPlayerControllerListenerImplementor : global::Java.Lang.Object, IPlayerControllerListener {

	object sender;

	public EventHandler<DestroyEventArgs>? OnDestroyHandler;
	public EventHandler<ReleaseEventArgs>? OnReleaseHandler;

	public unsafe IPlayerControllerListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnDestroy (global::Com.Solralor.Android.Player.PlayerController p0)
	{
		var __h = this.OnDestroyHandler;
		if (__h != null)
			__h (sender, new DestroyEventArgs (p0));
	}

	public void OnRelease (global::Com.Solralor.Android.Player.PlayerController p0)
	{
		var __h = this.OnReleaseHandler;
		if (__h != null)
			__h (sender, new ReleaseEventArgs (p0));
	}

	internal static bool __IsEmpty (IPlayerControllerListenerImplementor value)
	{
		return value.OnDestroyHandler == null && value.OnReleaseHandler == null;
	}
}

public partial class DestroyEventArgs : global::System.EventArgs {

	public DestroyEventArgs (global::Com.Solralor.Android.Player.PlayerController p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.PlayerController p0;
	public global::Com.Solralor.Android.Player.PlayerController P0 {
		get { return p0; }
	}
}

public partial class ReleaseEventArgs : global::System.EventArgs {

	public ReleaseEventArgs (global::Com.Solralor.Android.Player.PlayerController p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.PlayerController p0;
	public global::Com.Solralor.Android.Player.PlayerController P0 {
		get { return p0; }
	}
}
