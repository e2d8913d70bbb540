using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solralor.Android.Player;

/// <summary>
/// Java-facing track selection listener behind the AudioTrackChanged, SubtitleTrackChanged,
/// VideoQualitySelectionChanged and VideoTrackChanged events of PlayerController.
/// </summary>
[global::Android.Runtime.Register ("mono/com/solralor/android/player/TrackSelectionListenerImplementor")]
internal sealed class ITrackSelectionListenerImplementor : global::Java.Lang.Object, ITrackSelectionListener {

	object sender;

	public EventHandler<AudioTrackChangedEventArgs>? OnAudioTrackChangedHandler;
	public EventHandler<SubtitleTrackChangedEventArgs>? OnSubtitleTrackChangedHandler;
	public EventHandler<VideoQualitySelectionChangedEventArgs>? OnVideoQualitySelectionChangedHandler;
	public EventHandler<VideoTrackChangedEventArgs>? OnVideoTrackChangedHandler;

	public unsafe ITrackSelectionListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnAudioTrackChanged (global::Com.Solralor.Android.Player.Models.AudioTrack p0)
	{
		var __h = this.OnAudioTrackChangedHandler;
		if (__h != null)
			__h (sender, new AudioTrackChangedEventArgs (p0));
	}

	public void OnSubtitleTrackChanged (global::Com.Solralor.Android.Player.Models.SubtitleTrack p0)
	{
		var __h = this.OnSubtitleTrackChangedHandler;
		if (__h != null)
			__h (sender, new SubtitleTrackChangedEventArgs (p0));
	}

	public void OnVideoQualitySelectionChanged (global::Com.Solralor.Android.Player.Models.VideoTrackQuality p0, int p1, string p2, long p3, long p4)
	{
		var __h = this.OnVideoQualitySelectionChangedHandler;
		if (__h != null)
			__h (sender, new VideoQualitySelectionChangedEventArgs (p0, p1, p2, p3, p4));
	}

	public void OnVideoTrackChanged (global::Com.Solralor.Android.Player.Models.VideoTrack p0)
	{
		var __h = this.OnVideoTrackChangedHandler;
		if (__h != null)
			__h (sender, new VideoTrackChangedEventArgs (p0));
	}

	internal static bool __IsEmpty (ITrackSelectionListenerImplementor value)
	{
		return value.OnAudioTrackChangedHandler == null && value.OnSubtitleTrackChangedHandler == null && value.OnVideoQualitySelectionChangedHandler == null && value.OnVideoTrackChangedHandler == null;
	}
}

public partial class AudioTrackChangedEventArgs : global::System.EventArgs {

	public AudioTrackChangedEventArgs (global::Com.Solralor.Android.Player.Models.AudioTrack p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.Models.AudioTrack p0;
	public global::Com.Solralor.Android.Player.Models.AudioTrack P0 {
		get { return p0; }
	}
}

public partial class SubtitleTrackChangedEventArgs : global::System.EventArgs {

	public SubtitleTrackChangedEventArgs (global::Com.Solralor.Android.Player.Models.SubtitleTrack p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.Models.SubtitleTrack p0;
	public global::Com.Solralor.Android.Player.Models.SubtitleTrack P0 {
		get { return p0; }
	}
}

public partial class VideoQualitySelectionChangedEventArgs : global::System.EventArgs {

	public VideoQualitySelectionChangedEventArgs (global::Com.Solralor.Android.Player.Models.VideoTrackQuality p0, int p1, string p2, long p3, long p4)
	{
		this.p0 = p0;
		this.p1 = p1;
		this.p2 = p2;
		this.p3 = p3;
		this.p4 = p4;
	}

	global::Com.Solralor.Android.Player.Models.VideoTrackQuality p0;
	public global::Com.Solralor.Android.Player.Models.VideoTrackQuality P0 {
		get { return p0; }
	}

	int p1;
	public int P1 {
		get { return p1; }
	}

	string p2;
	public string P2 {
		get { return p2; }
	}

	long p3;
	public long P3 {
		get { return p3; }
	}

	long p4;
	public long P4 {
		get { return p4; }
	}
}

public partial class VideoTrackChangedEventArgs : global::System.EventArgs {

	public VideoTrackChangedEventArgs (global::Com.Solralor.Android.Player.Models.VideoTrack p0)
	{
		this.p0 = p0;
	}

	global::Com.Solralor.Android.Player.Models.VideoTrack p0;
	public global::Com.Solralor.Android.Player.Models.VideoTrack P0 {
		get { return p0; }
	}
}
