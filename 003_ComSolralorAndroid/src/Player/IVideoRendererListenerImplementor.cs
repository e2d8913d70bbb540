using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing video renderer listener behind the six video renderer events of PlayerController.
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/VideoRendererListenerImplementor")]
internal sealed class IVideoRendererListenerImplementor : global::Java.Lang.Object, IVideoRendererListener {

	object sender;

	public EventHandler<DroppedFramesEventArgs>? OnDroppedFramesHandler;
	public EventHandler<RenderedFirstFrameEventArgs>? OnRenderedFirstFrameHandler;
	public EventHandler<VideoDecoderInitializedEventArgs>? OnVideoDecoderInitializedHandler;
	public EventHandler<VideoDisabledEventArgs>? OnVideoDisabledHandler;
	public EventHandler<VideoEnabledEventArgs>? OnVideoEnabledHandler;
	public EventHandler<VideoInputFormatChangedEventArgs>? OnVideoInputFormatChangedHandler;

	public unsafe IVideoRendererListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnDroppedFrames (int p0, long p1)
	{
		var __h = this.OnDroppedFramesHandler;
		if (__h != null)
			__h (sender, new DroppedFramesEventArgs (p0, p1));
	}

	public void OnRenderedFirstFrame (global::Android.Views.Surface p0)
	{
		var __h = this.OnRenderedFirstFrameHandler;
		if (__h != null)
			__h (sender, new RenderedFirstFrameEventArgs (p0));
	}

	public void OnVideoDecoderInitialized (string p0, long p1, long p2)
	{
		var __h = this.OnVideoDecoderInitializedHandler;
		if (__h != null)
			__h (sender, new VideoDecoderInitializedEventArgs (p0, p1, p2));
	}

	public void OnVideoDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		var __h = this.OnVideoDisabledHandler;
		if (__h != null)
			__h (sender, new VideoDisabledEventArgs (p0));
	}

	public void OnVideoEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		var __h = this.OnVideoEnabledHandler;
		if (__h != null)
			__h (sender, new VideoEnabledEventArgs (p0));
	}

	public void OnVideoInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
	{
		var __h = this.OnVideoInputFormatChangedHandler;
		if (__h != null)
			__h (sender, new VideoInputFormatChangedEventArgs (p0));
	}

	internal static bool __IsEmpty (IVideoRendererListenerImplementor value)
	{
		return value.OnDroppedFramesHandler == null && value.OnRenderedFirstFrameHandler == null && value.OnVideoDecoderInitializedHandler == null && value.OnVideoDisabledHandler == null && value.OnVideoEnabledHandler == null && value.OnVideoInputFormatChangedHandler == null;
	}
}

public partial class DroppedFramesEventArgs : global::System.EventArgs {

	public DroppedFramesEventArgs (int p0, long p1)
	{
		this.p0 = p0;
		this.p1 = p1;
	}

	int p0;
	public int P0 {
		get { return p0; }
	}

	long p1;
	public long P1 {
		get { return p1; }
	}
}

public partial class RenderedFirstFrameEventArgs : global::System.EventArgs {

	public RenderedFirstFrameEventArgs (global::Android.Views.Surface p0)
	{
		this.p0 = p0;
	}

	global::Android.Views.Surface p0;
	public global::Android.Views.Surface P0 {
		get { return p0; }
	}
}

public partial class VideoDecoderInitializedEventArgs : global::System.EventArgs {

	public VideoDecoderInitializedEventArgs (string p0, long p1, long p2)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
	}

	string p0;
	public string P0 {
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
}

public partial class VideoDisabledEventArgs : global::System.EventArgs {

	public VideoDisabledEventArgs (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		this.p0 = p0;
	}

	global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0;
	public global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters P0 {
		get { return p0; }
	}
}

public partial class VideoEnabledEventArgs : global::System.EventArgs {

	public VideoEnabledEventArgs (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
	{
		this.p0 = p0;
	}

	global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0;
	public global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters P0 {
		get { return p0; }
	}
}

public partial class VideoInputFormatChangedEventArgs : global::System.EventArgs {

	public VideoInputFormatChangedEventArgs (global::Com.Google.Android.Exoplayer2.Format p0)
	{
		this.p0 = p0;
	}

	global::Com.Google.Android.Exoplayer2.Format p0;
	public global::Com.Google.Android.Exoplayer2.Format P0 {
		get { return p0; }
	}
}
