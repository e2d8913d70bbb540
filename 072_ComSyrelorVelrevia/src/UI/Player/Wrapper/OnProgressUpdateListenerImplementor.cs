/*
 * Converts three Java progress callbacks into C# events, each with its own handler field and an
 * EventArgs type holding the single long it was built with. Every callback reads its handler once
 * and, if one is set, invokes it with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Syrelor.Velrevia.UI.Player.Wrapper
{
	public class BufferUpdatedEventArgs : System.EventArgs {
		public BufferUpdatedEventArgs (long buffer)
		{
			this.buffer = buffer;
		}

		long buffer;
		public long Buffer {
			get { return buffer; }
		}
	}

	public class DurationUpdatedEventArgs : System.EventArgs {
		public DurationUpdatedEventArgs (long duration)
		{
			this.duration = duration;
		}

		long duration;
		public long Duration {
			get { return duration; }
		}
	}

	public class ProgressUpdatedEventArgs : System.EventArgs {
		public ProgressUpdatedEventArgs (long progress)
		{
			this.progress = progress;
		}

		long progress;
		public long Progress {
			get { return progress; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/syrelor/velrevia/ui/player/wrapper/OnProgressUpdateListenerImplementor")]
	internal sealed class IOnProgressUpdateListenerImplementor : global::Java.Lang.Object, IOnProgressUpdateListener
	{
		/// <summary>
		/// Sender for all three events, assigned only after Java instance creation completes.
		/// </summary>
		object? sender;

		public global::System.EventHandler<BufferUpdatedEventArgs>? OnBufferUpdatedHandler;
		public global::System.EventHandler<DurationUpdatedEventArgs>? OnDurationUpdatedHandler;
		public global::System.EventHandler<ProgressUpdatedEventArgs>? OnProgressUpdatedHandler;

		/// <summary>
		/// Skips Java creation and leaves sender null when Handle is already non-zero; otherwise it
		/// builds the Java object with its no-argument constructor and adopts its local reference.
		/// </summary>
		public unsafe IOnProgressUpdateListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var h = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnBufferUpdated (long buffer)
		{
			// The local copy keeps the null check and the invocation on the same delegate
			// instance.
			var __h = OnBufferUpdatedHandler;
			if (__h != null)
				__h (sender, new BufferUpdatedEventArgs (buffer));
		}

		public void OnDurationUpdated (long duration)
		{
			var __h = OnDurationUpdatedHandler;
			if (__h != null)
				__h (sender, new DurationUpdatedEventArgs (duration));
		}

		public void OnProgressUpdated (long progress)
		{
			var __h = OnProgressUpdatedHandler;
			if (__h != null)
				__h (sender, new ProgressUpdatedEventArgs (progress));
		}

		/// <summary>
		/// True only when all three handlers are null; it returns false if any one is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnProgressUpdateListenerImplementor value)
		{
			return value.OnBufferUpdatedHandler == null && value.OnDurationUpdatedHandler == null && value.OnProgressUpdatedHandler == null;
		}
	}
}
