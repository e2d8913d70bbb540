/*
 * Wraps a Java object implementing VelreViaEventListener so managed code can deliver events to it,
 * and routes onEvent calls from Java to a managed listener. As in the analytics invoker, the
 * constructor validates the handle against the interface and holds a global reference to the
 * object's concrete class, which Dispose releases. OnEvent looks up and caches its method ID on
 * first use, then makes a void JNI call with the event handle, or with a null reference for a null
 * event.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/interface[@name='VelreViaEventListener']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaEventListener", DoNotGenerateAcw=true)]
	internal partial class IVelreViaEventListenerInvoker : global::Java.Lang.Object, IVelreViaEventListener {

		/// <summary>
		/// Global reference to the instance's runtime class; it becomes zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IVelreViaEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVelreViaEventListener> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object does not implement VelreViaEventListener before the
		/// base constructor keeps them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.analytics.VelreViaEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference must be freed by hand, and zeroing it keeps repeated Dispose
			// calls from freeing it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVelreViaEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from Handle, which is set only after the base constructor has
			// accepted the validated handle.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_;
		#pragma warning disable 0169
		static Delegate GetOnEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_Handler ()
		{
			// Created once on first request and returned again on every later request.
			if (cb_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_ == null)
				cb_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_);
			return cb_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_;
		}

		static void n_OnEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Both handles are borrowed from the Java caller, hence DoNotTransfer. The target may
			// be any managed implementation, including IVelreViaEventListenerImplementor.
			global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnEvent (e);
		}
#pragma warning restore 0169

		IntPtr id_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_;
		public unsafe void OnEvent (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e)
		{
			// Zero means the ID has not been looked up yet; the ID found on the concrete class
			// stays usable while class_ref is held.
			if (id_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_ == IntPtr.Zero)
				id_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_ = JNIEnv.GetMethodID (class_ref, "onEvent", "(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_, __args);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the interface's JNI name to this type, and Validate reads the interface class
		/// through java_class_ref from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaEventListener", typeof (IVelreViaEventListenerInvoker));
	}
}
