/*
 * Turns the two callbacks of IRecordingAdapterClickListener into C# events.
 * IRecordingAdapterClickListenerImplementor is a Java-visible object whose interface methods wrap
 * their arguments in RecordingClickEventArgs or RecordingMoreOptionsClickEventArgs. They then
 * raise the matching handler with the sender given at construction. A callback with no handler
 * attached does nothing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	public class RecordingClickEventArgs : global::System.EventArgs {

		public RecordingClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
		{
			this.recording = recording;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording Recording {
			get { return recording; }
		}
	}

	public class RecordingMoreOptionsClickEventArgs : global::System.EventArgs {

		public RecordingMoreOptionsClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
		{
			this.recording = recording;
			this.indexOfRecording = indexOfRecording;
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording Recording {
			get { return recording; }
		}
		int indexOfRecording;
		public int IndexOfRecording {
			get { return indexOfRecording; }
		}
	}

	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListenerImplementor")]
	internal sealed class IRecordingAdapterClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingAdapterClickListener {


		/// <summary>
		/// Passed as the sender of every event raised here; it is set only in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Each callback has its own handler, and either one may be null independently of the
		/// other.
		/// </summary>
		public global::System.EventHandler<RecordingClickEventArgs>? OnRecordingClickHandler;
		public global::System.EventHandler<RecordingMoreOptionsClickEventArgs>? OnRecordingMoreOptionsClickHandler;

		/// <summary>
		/// Creates the Java peer through its no-argument constructor and takes ownership of the
		/// returned local reference before the body runs.
		/// </summary>
		public IRecordingAdapterClickListenerImplementor (object? sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingAdapterClickListenerImplementor", "()V", new global::Android.Runtime.JValue[0]),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new global::Android.Runtime.JValue[0]);

			// A null sender is stored as it is; the ! only silences the nullable warning.
			this.sender = sender!;
		}

		public void OnRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording)
		{
			// The delegate is copied first, so a handler removed on another thread between the
			// check and the call cannot cause a null invocation.
			var __h = OnRecordingClickHandler;
			if (__h != null)
				__h (sender, new RecordingClickEventArgs (recording));
		}

		public void OnRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.BaseOverviewRecording recording, int indexOfRecording)
		{
			var __h = OnRecordingMoreOptionsClickHandler;
			if (__h != null)
				__h (sender, new RecordingMoreOptionsClickEventArgs (recording, indexOfRecording));
		}

		/// <summary>
		/// True when neither handler is set, so the listener has nothing to forward.
		/// </summary>
		internal static bool __IsEmpty (IRecordingAdapterClickListenerImplementor value)
		{
			return value.OnRecordingClickHandler == null && value.OnRecordingMoreOptionsClickHandler == null;
		}
	}
}
