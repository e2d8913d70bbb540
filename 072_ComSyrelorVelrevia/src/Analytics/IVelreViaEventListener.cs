/*
 * Binds a Java analytics callback so that .NET code can receive analytics events: Java calls
 * OnEvent on a C# implementation, and IVelreViaEventListenerInvoker wraps listeners written in
 * Java.
 */
namespace Com.Syrelor.Velrevia.Analytics;

[global::Android.Runtime.Register ("com/syrelor/velrevia/analytics/VelreViaEventListener", "", "Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerInvoker")]
public interface IVelreViaEventListener : global::Android.Runtime.IJavaObject {

	/// <summary>
	/// The JNI signature takes an AnalyticsEvent object and returns void (V).
	/// </summary>
	[global::Android.Runtime.Register ("onEvent", "(Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent;)V", "GetOnEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_Handler:Com.Syrelor.Velrevia.Analytics.IVelreViaEventListenerInvoker, Player.Bellelin.Core.Bindings")]
	void OnEvent (global::Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEvent e);

}
