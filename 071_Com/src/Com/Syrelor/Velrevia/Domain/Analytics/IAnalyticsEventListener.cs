/*
 * Binds a Java listener that receives analytics events one at a time, letting Java code push them
 * into a C# implementation.
 */
using Android.Runtime;

namespace Com.Syrelor.Velrevia.Domain.Analytics
{
    [Register("com/syrelor/velrevia/domain/analytics/AnalyticsEventListener", "", "Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEventListenerInvoker")]
    public interface IAnalyticsEventListener : IJavaObject
    {
        /// <summary>
        /// The parameter type is the bound Java AnalyticsEvent interface.
        /// </summary>
        [Register("onNewEvent", "(Lcom/syrelor/velrevia/domain/analytics/AnalyticsEvent;)V", "GetOnNewEvent_Lcom_syrelor_velrevia_domain_analytics_AnalyticsEvent_Handler:Com.Syrelor.Velrevia.Domain.Analytics.IAnalyticsEventListenerInvoker, VelreVia.Shared.Bindings")]
        void OnNewEvent(IAnalyticsEvent e);
    }
}
