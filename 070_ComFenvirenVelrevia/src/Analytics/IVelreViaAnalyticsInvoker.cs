/*
 * Lets managed code call a Java object that implements VelreViaAnalytics through JNI, and lets
 * Java calls reach a managed implementation. The constructor checks the handle and then keeps a
 * global reference to the object's runtime class. Each outgoing method looks up its JNI method ID
 * on that class once, caches it, packs its single argument and makes a void call. The static n_
 * methods handle the opposite direction: they turn raw handles into managed peers without taking
 * ownership and forward the call to the interface method. Dispose releases the class reference
 * before the base object lets go of the instance.
 */
using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Analytics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.analytics']/interface[@name='VelreViaAnalytics']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaAnalytics", DoNotGenerateAcw=true)]
	internal partial class IVelreViaAnalyticsInvoker : global::Java.Lang.Object, IVelreViaAnalytics {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is set in the
		/// constructor and released in Dispose, and both method IDs and ThresholdClass are resolved
		/// against it rather than against the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Goes through the general object lookup, so an existing peer for the same Java object can
		/// come back instead of a new invoker.
		/// </summary>
		public static new IVelreViaAnalytics GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVelreViaAnalytics> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor so a handle whose Java object does not implement
		/// VelreViaAnalytics fails with InvalidCastException instead of wrapping a mismatched
		/// object.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.analytics.VelreViaAnalytics"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVelreViaAnalyticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global one and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Marshalling delegate for sendEvent calls coming from Java. It is built on first request
		/// and then shared by all instances.
		/// </summary>
		static Delegate cb_sendEvent_Lkotlin_jvm_functions_Function0_;
		#pragma warning disable 0169
		static Delegate GetSendEvent_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_sendEvent_Lkotlin_jvm_functions_Function0_ == null)
				cb_sendEvent_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendEvent_Lkotlin_jvm_functions_Function0_);
			return cb_sendEvent_Lkotlin_jvm_functions_Function0_;
		}

		static void n_SendEvent_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_block)
		{
			// DoNotTransfer is used because the handles belong to the calling Java frame, so the
			// peers made here must not delete them.
			global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0 block = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_block, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (block);
		}
#pragma warning restore 0169

		IntPtr id_sendEvent_Lkotlin_jvm_functions_Function0_;
		public unsafe void SendEvent (global::Kotlin.Jvm.Functions.IFunction0 block)
		{
			// The method ID is cached per instance. The first call pays for the lookup by name and
			// JNI signature, and later calls reuse the result.
			if (id_sendEvent_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_sendEvent_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "sendEvent", "(Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [1];
			// A null block reaches Java as a null reference.
			__args [0] = new JValue (block == null ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendEvent_Lkotlin_jvm_functions_Function0_, __args);
		}

		static Delegate cb_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_;
		#pragma warning disable 0169
		static Delegate GetUpdateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_Handler ()
		{
			if (cb_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_ == null)
				cb_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_);
			return cb_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_;
		}

		static void n_UpdateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventData)
		{
			global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Analytics.IVelreViaAnalytics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData eventData = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData> (native_eventData, JniHandleOwnership.DoNotTransfer);
			__this.UpdateEventData (eventData);
		}
#pragma warning restore 0169

		IntPtr id_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_;
		public unsafe void UpdateEventData (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData eventData)
		{
			// Same lazy lookup as in SendEvent, keyed by the EventData signature.
			if (id_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_ == IntPtr.Zero)
				id_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_ = JNIEnv.GetMethodID (class_ref, "updateEventData", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (eventData == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventData).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_, __args);
		}

		/// <summary>
		/// This is the interface class as resolved by _members, and Validate checks instances
		/// against it; class_ref, by contrast, is the instance's own class.
		/// </summary>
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
		/// Binds the Java interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/analytics/VelreViaAnalytics", typeof (IVelreViaAnalyticsInvoker));
	}
}
