/*
 * Bridges Java banner click callbacks to .NET events. The listener is built as a Java peer object
 * and keeps the sender it was given. Each of its two callback methods raises its own handler field
 * with that sender and a new event-args object holding the string and the item. If no handler is
 * attached, the callback returns without doing anything. WatchButtonClickEventArgs holds the
 * arguments for the watch button.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes
{
	public class WatchButtonClickEventArgs : global::System.EventArgs
	{

		public WatchButtonClickEventArgs (string p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1;
		public global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListenerImplementor")]
	internal sealed class ISwimlaneBannerClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListener {
		object sender;
		/// <summary>
		/// StartCreateInstance creates the Java object through its no-argument constructor, "()V",
		/// and gives its local reference to this peer. FinishCreateInstance then completes that
		/// creation once the managed object exists, and only after that is the sender stored.
		/// </summary>
		public ISwimlaneBannerClickListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneBannerClickListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<MoreInfoButtonClickEventArgs> OnMoreInfoButtonClickHandler;
		public EventHandler<WatchButtonClickEventArgs> OnWatchButtonClickHandler;

		public void OnMoreInfoButtonClick (string p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			// The handler is copied into a local first, so a handler removed between the null
			// check and the call cannot cause a null invocation.
			var __h = OnMoreInfoButtonClickHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.MoreInfoButtonClickEventArgs (p0, p1));
		}

		public void OnWatchButtonClick (string p0, global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.SwimlaneItem p1)
		{
			var __h = OnWatchButtonClickHandler;
			if (__h != null)
				__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.WatchButtonClickEventArgs (p0, p1));
		}
		/// <summary>
		/// Returns true only when both handler fields are null. With just the watch handler set, it
		/// returns false.
		/// </summary>
		internal static bool __IsEmpty (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneBannerClickListenerImplementor value)
		{
			return value.OnMoreInfoButtonClickHandler == null && value.OnWatchButtonClickHandler == null;
		}
	}
}
