/*
 * Turns Java listener callbacks into a managed event. The implementor is a Java-visible listener,
 * and each onNewEvent it receives is raised through Handler as the stored sender plus
 * AnalyticsEventEventArgs.
 */
using System;

using Android.Runtime;

using Java.Interop;
using Java.Lang;


namespace Com.Syrelor.Velrevia.Domain.Analytics {
	[Register ("mono/com/syrelor/velrevia/domain/analytics/AnalyticsEventListenerImplementor")]
	internal sealed class IAnalyticsEventListenerImplementor : Java.Lang.Object, IAnalyticsEventListener {
		private object sender;

		/// <summary>
		/// If Handle is already set, it returns early and sender stays unassigned. Otherwise it
		/// creates the Java peer through its no-argument constructor before storing sender.
		/// </summary>
		public unsafe IAnalyticsEventListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference reference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		public EventHandler<AnalyticsEventEventArgs>? Handler;

		/// <summary>
		/// With no Handler attached, the event is dropped.
		/// </summary>
		public void OnNewEvent (IAnalyticsEvent? e)
		{
			if (Handler != null)
				Handler (sender, new AnalyticsEventEventArgs (e));
		}

		/// <summary>
		/// True once no handler remains attached.
		/// </summary>
		internal static bool __IsEmpty (IAnalyticsEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	public class AnalyticsEventEventArgs : EventArgs {
		public AnalyticsEventEventArgs (IAnalyticsEvent? e)
		{
			this.e = e;
		}

		private IAnalyticsEvent? e;

		public IAnalyticsEvent? Event {
			get { return e; }
		}
	}
}
