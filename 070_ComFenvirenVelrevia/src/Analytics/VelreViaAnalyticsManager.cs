/*
 * Managed front end to the Java VelreViaAnalyticsManager: it creates the Java manager, obtains
 * analytics objects from it, and adds or removes event listeners. Each method packs its argument
 * as a JNI value and calls the Java method nonvirtually, keeping listener arguments alive until
 * the call returns. The Event member layers a .NET event over the listener calls. Handlers are
 * gathered in one IVelreViaEventListenerImplementor tracked through a weak reference; it is
 * registered through AddEventListener and handed to RemoveEventListener once its handler list is
 * empty.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaAnalyticsManager", DoNotGenerateAcw=true)]
	public sealed partial class VelreViaAnalyticsManager : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal VelreViaAnalyticsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']/constructor[@name='VelreViaAnalyticsManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VelreViaAnalyticsManager ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops if a Java object is already attached, so no second Java manager
			// is created for this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			{
				// this.GetType() lets a managed subclass get a matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Held weakly so this manager does not itself keep the shared listener implementor alive;
		/// EventHelper reads and updates it on each add and remove.
		/// </summary>
		WeakReference weak_implementor_AddEventListener;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']/method[@name='addEventListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEventListener']]"
		[global::Android.Runtime.Register ("addEventListener", "(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", "")]
		public unsafe void AddEventListener (global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener listener)
		{
			const string __id = "addEventListener.(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Nonvirtual call: always runs VelreViaAnalyticsManager.addEventListener, even on
				// a subclass instance.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener from being collected while Java is still using its
				// handle during the call.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']/method[@name='createAnalytics' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createAnalytics", "()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics CreateAnalytics ()
		{
			const string __id = "createAnalytics.()Lcom/fenviren/velrevia/analytics/VelreViaAnalytics;";
			try {
				// Nonvirtual, like the other manager calls, and takes no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed over to the managed wrapper for the
				// VelreViaAnalytics interface.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']/method[@name='removeAllListeners' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllListeners", "()V", "")]
		public unsafe void RemoveAllListeners ()
		{
			const string __id = "removeAllListeners.()V";
			try {
				// No argument is packed; the Java method runs with a null argument pointer.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/class[@name='VelreViaAnalyticsManager']/method[@name='removeEventListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.analytics.VelreViaEventListener']]"
		[global::Android.Runtime.Register ("removeEventListener", "(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V", "")]
		public unsafe void RemoveEventListener (global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener listener)
		{
			const string __id = "removeEventListener.(Lcom/fenviren/velrevia/analytics/VelreViaEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in AddEventListener, a null listener is sent as a null reference.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// As in AddEventListener, keeps the listener alive across the Java call.
				GC.KeepAlive (listener);
			}
		}

		public event global::System.EventHandler<global::Com.Fenviren.Velrevia.Analytics.RewindEventEventArgs> Event {
			add {
				// Reuses the live implementor if there is one; otherwise it creates one with this
				// manager as sender and registers it with Java, and then appends the handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						__CreateIVelreViaEventListenerImplementor,
						AddEventListener,
						(__h) => __h.Handler += value);
			}
			remove {
				// Removes the handler, then unregisters the implementor from Java once __IsEmpty
				// reports that no handlers are left.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener, global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerImplementor.__IsEmpty,
						(__v) => RemoveEventListener (__v),
						(__h) => __h.Handler -= value);
			}
		}

		private IVelreViaEventListenerImplementor __CreateIVelreViaEventListenerImplementor ()
		{
			// The manager becomes the sender passed to every handler.
			return new IVelreViaEventListenerImplementor (this);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaAnalyticsManager", typeof (VelreViaAnalyticsManager));

	}
}
