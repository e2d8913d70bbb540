using System;
using Android.Runtime;

namespace Com.Fenviren.Velrevia.Analytics {
	/// <summary>
	/// <para>A listener which will be notified on analytics event.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/analytics/VelreViaEventListener</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/analytics/VelreViaEventListener", "", "Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerInvoker")]
	public interface IVelreViaEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>This method will be called only if event has been successfully sent.</para>
		/// </summary>
		/// <java-name>onEvent</java-name>
		[global::Android.Runtime.Register ("onEvent", "(Lcom/fenviren/velrevia/analytics/VelreViaEvent;)V", "GetOnEvent_Lcom_fenviren_velrevia_analytics_VelreViaEvent_Handler:Com.Fenviren.Velrevia.Analytics.IVelreViaEventListenerInvoker, VelreVia.Bindings")]
		void OnEvent (global::Com.Fenviren.Velrevia.Analytics.VelreViaEvent e);
	}
}
