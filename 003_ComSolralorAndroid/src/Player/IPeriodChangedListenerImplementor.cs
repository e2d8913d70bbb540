using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing period listener behind the PeriodChanged event of PlayerController (single handler).
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/PeriodChangedListenerImplementor")]
internal sealed class IPeriodChangedListenerImplementor : global::Java.Lang.Object, IPeriodChangedListener {

	object sender;

	public EventHandler<PeriodChangedEventArgs>? Handler;

	public unsafe IPeriodChangedListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnPeriodChanged (global::Com.Solralor.Android.Player.Models.Timeline.Period p0)
	{
		var __h = this.Handler;
		if (__h != null)
			__h (sender, new PeriodChangedEventArgs (p0));
	}

	internal static bool __IsEmpty (IPeriodChangedListenerImplementor value)
	{
		return value.Handler == null;
	}
}

public partial class PeriodChangedEventArgs : global::System.EventArgs {

	public PeriodChangedEventArgs (global::Com.Solralor.Android.Player.Models.Timeline.Period p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.Models.Timeline.Period p0;
	public global::Com.Solralor.Android.Player.Models.Timeline.Period P0 {
		get { return p0; }
	}
}
