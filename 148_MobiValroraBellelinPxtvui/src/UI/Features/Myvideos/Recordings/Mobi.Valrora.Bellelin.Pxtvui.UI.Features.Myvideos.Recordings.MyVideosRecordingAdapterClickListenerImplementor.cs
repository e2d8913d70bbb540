/*
 * Turns the Java click-listener interface into .NET events. A Java-visible implementor object
 * receives each of the three callbacks and raises the matching EventHandler, with the recording
 * wrapped in its own EventArgs type. Every handler receives the sender object given at
 * construction. __IsEmpty reports when no handler is attached at all.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Myvideos.Recordings {

	public partial class MyVideosRecordingClickEventArgs : global::System.EventArgs {
		/// <summary>
		/// Stores the recording exactly as given; no null check is made.
		/// </summary>
		public MyVideosRecordingClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			this.recording = recording;
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording Recording {
			get { return recording; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording;
	}

	public partial class MyVideosRecordingLongPressEventArgs : global::System.EventArgs {
		public MyVideosRecordingLongPressEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			this.recording = recording;
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording Recording {
			get { return recording; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording;
	}

	public partial class MyVideosRecordingMoreOptionsClickEventArgs : global::System.EventArgs {
		public MyVideosRecordingMoreOptionsClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			this.recording = recording;
		}

		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording Recording {
			get { return recording; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording;
	}

	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/myvideos/recordings/MyVideosRecordingAdapterClickListenerImplementor")]
	internal sealed partial class IMyVideosRecordingAdapterClickListenerImplementor : global::Java.Lang.Object, IMyVideosRecordingAdapterClickListener {

		/// <summary>
		/// Passed as the sender argument to every handler. Only the constructor assigns it.
		/// </summary>
		object sender;

		public unsafe IMyVideosRecordingAdapterClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, this returns before the assignment below, so
			// sender stays null for that instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Uses the virtual JniPeerMembers rather than a static table. GetType() selects the
			// Java class registered in the "mono/..." attribute above.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance  (__id, this, null);
			this.sender = sender;
		}


		#pragma warning disable 0649
		/// <summary>
		/// Public field that code outside this class assigns; warning 0649 is silenced because
		/// nothing here writes it.
		/// </summary>
		public global::System.EventHandler<MyVideosRecordingClickEventArgs> OnMyVideosRecordingClickHandler;
		#pragma warning restore 0649

		public void OnMyVideosRecordingClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			// Reading the field into a local first means a handler removed between the check and
			// the call cannot cause a null invocation.
			var __h = OnMyVideosRecordingClickHandler;
			if (__h != null)
				__h (sender, new MyVideosRecordingClickEventArgs (recording));
		}

		#pragma warning disable 0649
		public global::System.EventHandler<MyVideosRecordingLongPressEventArgs> OnMyVideosRecordingLongPressHandler;
		#pragma warning restore 0649

		public void OnMyVideosRecordingLongPress (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			// Same copy-then-invoke pattern as the click callback, with the long-press EventArgs.
			var __h = OnMyVideosRecordingLongPressHandler;
			if (__h != null)
				__h (sender, new MyVideosRecordingLongPressEventArgs (recording));
		}

		#pragma warning disable 0649
		public global::System.EventHandler<MyVideosRecordingMoreOptionsClickEventArgs> OnMyVideosRecordingMoreOptionsClickHandler;
		#pragma warning restore 0649

		public void OnMyVideosRecordingMoreOptionsClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording recording)
		{
			// Same copy-then-invoke pattern, with the more-options EventArgs.
			var __h = OnMyVideosRecordingMoreOptionsClickHandler;
			if (__h != null)
				__h (sender, new MyVideosRecordingMoreOptionsClickEventArgs (recording));
		}

		/// <summary>
		/// True only when all three handler fields are null at once; a single attached handler
		/// makes it false.
		/// </summary>
		internal static bool __IsEmpty (IMyVideosRecordingAdapterClickListenerImplementor value)
		{
			return value.OnMyVideosRecordingClickHandler == null && value.OnMyVideosRecordingLongPressHandler == null && value.OnMyVideosRecordingMoreOptionsClickHandler == null;
		}
	}

}

#pragma warning restore 1591
