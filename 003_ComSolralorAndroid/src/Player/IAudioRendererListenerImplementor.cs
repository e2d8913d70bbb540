using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing audio renderer listener behind the SystemTimeUsMismatch event of PlayerController;
/// that is the only audio renderer callback with a managed event.
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/AudioRendererListenerImplementor")]
internal sealed class IAudioRendererListenerImplementor : global::Java.Lang.Object, IAudioRendererListener {

	object sender;

	public EventHandler<SystemTimeUsMismatchEventArgs>? OnSystemTimeUsMismatchHandler;

	public unsafe IAudioRendererListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnAudioDecoderInitialized (string p0, long p1, long p2)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnAudioDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnAudioEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnAudioInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnAudioSessionId (int p0)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnAudioSinkUnderrun (int p0, long p1, long p2)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnPositionFramesMismatch (long p0, long p1, long p2, long p3)
	{
		// No managed event is bound to this callback, so there is nothing to raise.
	}

	public void OnSystemTimeUsMismatch (long p0, long p1, long p2, long p3)
	{
		var __h = this.OnSystemTimeUsMismatchHandler;
		if (__h != null)
			__h (sender, new SystemTimeUsMismatchEventArgs (p0, p1, p2, p3));
	}

	internal static bool __IsEmpty (IAudioRendererListenerImplementor value)
	{
		return value.OnSystemTimeUsMismatchHandler == null;
	}
}

public partial class SystemTimeUsMismatchEventArgs : global::System.EventArgs {

	public SystemTimeUsMismatchEventArgs (long p0, long p1, long p2, long p3)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
	}

	long p0;
	public long P0 {
		get { return p0; }
	}

	long p1;
	public long P1 {
		get { return p1; }
	}

	long p2;
	public long P2 {
		get { return p2; }
	}

	long p3;
	public long P3 {
		get { return p3; }
	}
}
