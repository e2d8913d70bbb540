using System;

using Android.Content;
using Android.Runtime;
using Android.Util;

using Com.Fenviren.Velrevia.Domain.Entity.Event;

namespace Com.Fenviren.Velrevia.UI.Events {
	public partial class EventsView {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/interface[@name='EventsView.Callbacks']"
		[Register ("com/fenviren/velrevia/ui/events/EventsView$Callbacks", "", "Com.Fenviren.Velrevia.UI.Events.EventsView/ICallbacksInvoker")]
		public partial interface ICallbacks : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/interface[@name='EventsView.Callbacks']/method[@name='onEventClick' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Marker']]"
			[Register ("onEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V", "GetOnEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler:Com.Fenviren.Velrevia.UI.Events.EventsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnEventClick (Marker e);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/interface[@name='EventsView.Callbacks']/method[@name='onLikeEventClick' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Marker']]"
			[Register ("onLikeEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V", "GetOnLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler:Com.Fenviren.Velrevia.UI.Events.EventsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnLikeEventClick (Marker e);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/interface[@name='EventsView.Callbacks']/method[@name='onShareEventClick' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.entity.event.Marker']]"
			[Register ("onShareEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V", "GetOnShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler:Com.Fenviren.Velrevia.UI.Events.EventsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnShareEventClick (Marker e);
		}
	}
}
