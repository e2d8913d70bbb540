/*
 * Turns the single onRecordingOptionClick callback into a C# event:
 * IRecordingOptionClickListenerImplementor wraps the RecordingOptions argument in
 * RecordingOptionClickEventArgs and raises Handler with the sender given at construction, or does
 * nothing if Handler is null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings {
	public class RecordingOptionClickEventArgs : global::System.EventArgs {

		public RecordingOptionClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0)
		{
			this.p0 = p0;
		}

		/// <summary>
		/// Exposed as P0, keeping the Java parameter name.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingOptionClickListenerImplementor")]
	internal sealed class IRecordingOptionClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings.IRecordingOptionClickListener {


		/// <summary>
		/// Sender for every raised event, fixed at construction and possibly null.
		/// </summary>
		object sender;

		public global::System.EventHandler<RecordingOptionClickEventArgs>? Handler;

		public IRecordingOptionClickListenerImplementor (object? sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/RecordingOptionClickListenerImplementor", "()V", new global::Android.Runtime.JValue[0]),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new global::Android.Runtime.JValue[0]);

			this.sender = sender!;
		}

		public void OnRecordingOptionClick (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions p0)
		{
			// Handler is read once, so a concurrent removal cannot set it to null between the
			// check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RecordingOptionClickEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IRecordingOptionClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
