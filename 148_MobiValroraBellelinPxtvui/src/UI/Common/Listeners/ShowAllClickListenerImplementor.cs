/*
 * Turns Java calls of the ShowAllClickListener interface into a .NET event: the implementor wraps
 * each call's Swimlane in ShowAllClickEventArgs and raises Handler with the sender stored at
 * construction.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners {
	/// <summary>
	/// Carries the Swimlane passed to OnShowAllClick, which may be null.
	/// </summary>
	public class ShowAllClickEventArgs : global::System.EventArgs {
		Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p0;

		public ShowAllClickEventArgs (Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p0)
		{
			this.p0 = p0;
		}

		public Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListenerImplementor")]
	internal sealed class IShowAllClickListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener {
		object sender;

		public IShowAllClickListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Creates the Java peer through its no-argument constructor and attaches the handle
			// before FinishCreateInstance runs.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public global::System.EventHandler<ShowAllClickEventArgs>? Handler;
		public void OnShowAllClick (global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane? p0)
		{
			// Copying Handler to a local first means a handler removed on another thread between
			// the check and the call cannot lead to a null invocation; with no handler the call
			// does nothing.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ShowAllClickEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached to the implementor.
		/// </summary>
		internal static bool __IsEmpty (IShowAllClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
