/*
 * Adapts the audio-track listener interface to C# events. A Java-visible object receives the two
 * callbacks and raises the matching EventHandler with the stored sender and an EventArgs holding
 * the callback's argument. The two EventArgs classes only hold the value they were constructed
 * with, null included.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	public class AudioTrackSelectedEventArgs : System.EventArgs {
		public AudioTrackSelectedEventArgs (global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? track)
		{
			this.track = track;
		}

		global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? track;
		public global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? Track {
			get { return track; }
		}
	}

	public class AudioTracksAvailableEventArgs : System.EventArgs {
		public AudioTracksAvailableEventArgs (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks)
		{
			this.tracks = tracks;
		}

		global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks;
		public global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? Tracks {
			get { return tracks; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/wrapper/OnAudioTracksListenerImplementor")]
	internal sealed class IOnAudioTracksListenerImplementor : global::Java.Lang.Object, IOnAudioTracksListener
	{
		/// <summary>
		/// Passed as the sender of every raised event; it is assigned only after the Java instance
		/// has been created.
		/// </summary>
		object? sender;

		public global::System.EventHandler<AudioTrackSelectedEventArgs>? OnAudioTrackSelectedHandler;
		public global::System.EventHandler<AudioTracksAvailableEventArgs>? OnAudioTracksAvailableHandler;

		/// <summary>
		/// If Handle is already non-zero, it returns without creating a Java instance and sender
		/// stays null; otherwise it creates the Java object through its no-argument constructor,
		/// adopts the new local reference, and finishes creation before storing sender.
		/// </summary>
		public unsafe IOnAudioTracksListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnAudioTrackSelected (global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack? track)
		{
			// Copies the delegate to a local first, so a handler removed between the check and the
			// call cannot lead to invoking null.
			var __h = OnAudioTrackSelectedHandler;
			if (__h != null)
				__h (sender, new AudioTrackSelectedEventArgs (track));
		}

		public void OnAudioTracksAvailable (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Player.AudioTrack>? tracks)
		{
			var __h = OnAudioTracksAvailableHandler;
			if (__h != null)
				__h (sender, new AudioTracksAvailableEventArgs (tracks));
		}

		/// <summary>
		/// True only when neither handler is attached, so the object would raise no events.
		/// </summary>
		internal static bool __IsEmpty (IOnAudioTracksListenerImplementor value)
		{
			return value.OnAudioTrackSelectedHandler == null && value.OnAudioTracksAvailableHandler == null;
		}
	}
}
