/*
 * Exposes C# event handlers as a Java FormatChangeListener object. The constructor creates the
 * matching Java instance. Each callback from Java then raises the matching handler, passing the
 * stored sender and a fresh EventArgs that holds the callback's values. A callback with no handler
 * attached does nothing.
 */
using Android.Runtime;
using Com.Solralor.Android.Player.Models;
using Com.Google.Android.Exoplayer2;
using Java.Interop;
using System;

namespace Com.Solralor.Android.Player;

[global::Android.Runtime.Register ("mono/com/solralor/android/player/FormatChangeListenerImplementor")]
internal sealed class IFormatChangeListenerImplementor : global::Java.Lang.Object, IFormatChangeListener {

	/// <summary>
	/// The value given to the constructor, passed as the sender to every handler.
	/// </summary>
	object sender;

	public EventHandler<AudioFormatChangeEventArgs>? OnAudioFormatChangeHandler;
	public EventHandler<SubtitleFormatChangeEventArgs>? OnSubtitleFormatChangeHandler;
	public EventHandler<VideoFormatChangeEventArgs>? OnVideoFormatChangeHandler;

	public unsafe IFormatChangeListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java peer is already bound, no new Java object is created and the constructor
		// returns here.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		// Creates the Java object through its no-argument constructor. SetHandle takes over the
		// returned local reference, and FinishCreateInstance completes construction with the
		// handle already set.
		var handle = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		this.sender = sender;
	}

	public void OnAudioFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2)
	{
		// The delegate is copied to a local first. If a handler is removed on another thread
		// between the null check and the call, this prevents invoking null.
		var OnAudioFormatChangeHandler = this.OnAudioFormatChangeHandler;
		if (OnAudioFormatChangeHandler != null)
			OnAudioFormatChangeHandler (sender, new AudioFormatChangeEventArgs (p0, p1, p2));
	}

	public void OnSubtitleFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2)
	{
		var OnSubtitleFormatChangeHandler = this.OnSubtitleFormatChangeHandler;
		if (OnSubtitleFormatChangeHandler != null)
			OnSubtitleFormatChangeHandler (sender, new SubtitleFormatChangeEventArgs (p0, p1, p2));
	}

	public void OnVideoFormatChange (global::Com.Google.Android.Exoplayer2.Format p0, [global::Android.Runtime.IntDefAttribute (Type="", Fields=new string [] { "", "", "", "", "" })] int p1, long p2, global::Com.Solralor.Android.Player.Models.VideoTrackQuality p3)
	{
		var OnVideoFormatChangeHandler = this.OnVideoFormatChangeHandler;
		if (OnVideoFormatChangeHandler != null)
			OnVideoFormatChangeHandler (sender, new VideoFormatChangeEventArgs (p0, p1, p2, p3));
	}

	/// <summary>
	/// True when all three handlers are null, meaning the listener no longer forwards any callback.
	/// </summary>
	internal static bool __IsEmpty (IFormatChangeListenerImplementor value)
	{
		return value.OnAudioFormatChangeHandler == null && value.OnSubtitleFormatChangeHandler == null && value.OnVideoFormatChangeHandler == null;
	}
}
