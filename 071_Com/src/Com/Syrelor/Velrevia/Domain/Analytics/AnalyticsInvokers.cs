/*
 * Lets managed code call two Java analytics interfaces through JNI, and lets Java call into
 * managed objects that implement them. Each invoker first checks the incoming handle against its
 * Java interface. It keeps a global reference to the object's concrete runtime class and looks up
 * each JNI method ID only on first use. Outgoing calls pass the object handle and a JValue
 * argument array to JNIEnv. Incoming calls arrive through static n_ methods, wrapped in delegates
 * that are built once, which find the managed peer and forward to its interface member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Analytics {

	[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent", DoNotGenerateAcw = true)]
	internal class IAnalyticsEventInvoker : Java.Lang.Object, IAnalyticsEvent {
		/// <summary>
		/// Peer-member table keyed by the Java interface name. java_class_ref reads the interface's
		/// class handle from it for the type check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEvent", typeof (IAnalyticsEventInvoker));

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// Method IDs are looked up against it, so it must be set before any call. Dispose clears
		/// it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAnalyticsEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAnalyticsEvent> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument, so a handle of an incompatible type throws
		/// InvalidCastException before any peer is set up. The message names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.domain.analytics.AnalyticsEvent'.");
			return handle;
		}

		/// <summary>
		/// Zeroes class_ref after deleting it, so a second Dispose does not delete the global
		/// reference twice. The base is released only after the class reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnalyticsEventInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance; it is created on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_getEventId;

		static Delegate GetGetEventIdHandler ()
		{
			if (cb_getEventId == null)
				cb_getEventId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEventId));
			return cb_getEventId;
		}

		/// <summary>
		/// Java-to-managed entry for getEventId. DoNotTransfer leaves ownership of native__this
		/// with the caller, and the managed string is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetEventId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventId);
		}

		/// <summary>
		/// Per-instance cache of the getEventId method ID; zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_getEventId;

		public string EventId {
			get {
				if (id_getEventId == IntPtr.Zero)
					id_getEventId = JNIEnv.GetMethodID (class_ref, "getEventId", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetString, which releases it after converting it to a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEventName;

		static Delegate GetGetEventNameHandler ()
		{
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEventName));
			return cb_getEventName;
		}

		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<IAnalyticsEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EventName);
		}

		IntPtr id_getEventName;

		/// <summary>
		/// Same lazy lookup and conversion as EventId, against getEventName.
		/// </summary>
		public string EventName {
			get {
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Same validation, class-reference lifetime and lazy method lookup as the event invoker, for a
	/// single void callback.
	/// </summary>
	[Register ("com/syrelor/velrevia/domain/analytics/AnalyticsEventListener", DoNotGenerateAcw = true)]
	internal class IAnalyticsEventListenerInvoker : Java.Lang.Object, IAnalyticsEventListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/analytics/AnalyticsEventListener", typeof (IAnalyticsEventListenerInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAnalyticsEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IAnalyticsEventListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.syrelor.velrevia.domain.analytics.AnalyticsEventListener'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnalyticsEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_;

		static Delegate GetOnNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_Handler ()
		{
			if (cb_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_ == null)
				cb_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_));
			return cb_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_;
		}

		/// <summary>
		/// Wraps both the listener and the event handle without taking ownership, then forwards to
		/// the managed OnNewEvent.
		/// </summary>
		static void n_OnNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = Java.Lang.Object.GetObject<IAnalyticsEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var analyticsEvent = Java.Lang.Object.GetObject<IAnalyticsEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnNewEvent (analyticsEvent);
		}

		IntPtr id_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_;

		public unsafe void OnNewEvent (IAnalyticsEvent e)
		{
			if (id_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_ == IntPtr.Zero)
				id_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_ = JNIEnv.GetMethodID (class_ref, "onNewEvent", "(Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent;)V");
			// One slot, matching the single parameter in the JNI signature.
			JValue* __args = stackalloc JValue [1];
			// A null event is sent as a zero handle, which Java receives as null. Any other value
			// is cast to Java.Lang.Object, so an implementation that is not one throws
			// InvalidCastException.
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_, __args);
		}
	}
}
