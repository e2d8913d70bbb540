using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Analytics {
	/// <summary>
	/// <para>Base analytics transport for VelreVia</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/analytics/VelreViaAnalytics</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaAnalytics", "", "Com.Fenviren.Velrevia.Analytics.IVelreViaAnalyticsInvoker")]
	public interface IVelreViaAnalytics : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>sendEvent</java-name>
		[global::Android.Runtime.Register ("sendEvent", "(Lkotlin/jvm/functions/Function0;)V", "GetSendEvent_Lkotlin_jvm_functions_Function0_Handler:Com.Fenviren.Velrevia.Analytics.IVelreViaAnalyticsInvoker, VelreVia.Bindings")]
		void SendEvent (global::Kotlin.Jvm.Functions.IFunction0 block);
		/// <java-name>updateEventData</java-name>
		[global::Android.Runtime.Register ("updateEventData", "(Lcom/fenviren/velrevia/domain/entity/event/EventData;)V", "GetUpdateEventData_Lcom_fenviren_velrevia_domain_entity_event_EventData_Handler:Com.Fenviren.Velrevia.Analytics.IVelreViaAnalyticsInvoker, VelreVia.Bindings")]
		void UpdateEventData (global::Com.Fenviren.Velrevia.Domain.Entity.Event.EventData eventData);
	}
}
