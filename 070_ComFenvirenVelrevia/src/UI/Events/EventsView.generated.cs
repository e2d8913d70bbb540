/*
 * Exposes a Java RecyclerView subclass to C#, so managed code can create it, give it a list of
 * Marker events, switch like and share actions on or off, and attach a listener. Each member
 * forwards to the Java object through JNI, using the _members table shared by all instances.
 * Arguments are packed into stack arrays, and the managed arguments are kept alive until each call
 * returns. Listener calls run both ways: the Callbacks property moves an ICallbacks handle into
 * and out of Java, ICallbacksInvoker lets C# call a listener written in Java, and its static n_
 * methods let Java call a listener written in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/events/EventsView", DoNotGenerateAcw=true)]
	public sealed partial class EventsView : global::AndroidX.RecyclerView.Widget.RecyclerView {
		/// <summary>
		/// Built from the JNI class name, this table is shared by every instance for class and
		/// member lookups on the EventsView Java type.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/events/EventsView", typeof (EventsView));

		/// <summary>
		/// Hides the inherited class_ref, so code that names this type gets the EventsView Java
		/// class and not RecyclerView's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's own Java class and managed type, not
		/// RecyclerView's, for the runtime's lookups on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		internal EventsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/constructor[@name='EventsView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EventsView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer was already set up while this object was being
			// built, for example when Java created it, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference, not as an error.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for GetType(), which may be a
				// managed subclass. SetHandle then adopts the returned local reference, and
				// FinishCreateInstance runs the Java constructor with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor returns, so its
				// handle stays valid during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/constructor[@name='EventsView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe EventsView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// For new EventsView(ctx, null), the arguments are ctx's handle and IntPtr.Zero,
				// sent under the two-argument signature.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				// Both wrappers stay reachable until the Java constructor has finished.
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/constructor[@name='EventsView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe EventsView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int travels by value, so only the two object arguments need KeepAlive below.
				// For (ctx, null, 0) the array holds ctx's handle, IntPtr.Zero and 0.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/method[@name='getCallbacks' and count(parameter)=0 and not(parameter)]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Events.EventsView.ICallbacks Callbacks {
			// The getter calls Java getCallbacks directly. GetObject takes over the returned local
			// reference and gives back the existing C# listener if one was set from C#; otherwise
			// it gives an ICallbacksInvoker wrapper around a Java listener.
			[Register ("getCallbacks", "()Lcom/fenviren/velrevia/ui/events/EventsView$Callbacks;", "")]
			get {
				const string __id = "getCallbacks.()Lcom/fenviren/velrevia/ui/events/EventsView$Callbacks;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Events.EventsView.ICallbacks> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCallbacks", "(Lcom/fenviren/velrevia/ui/events/EventsView$Callbacks;)V", "")]
			set {
				const string __id = "setCallbacks.(Lcom/fenviren/velrevia/ui/events/EventsView$Callbacks;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a null reference to Java setCallbacks.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// The listener wrapper stays reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/method[@name='setEvents' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenviren.velrevia.domain.entity.event.Marker&gt;']]"
		[Register ("setEvents", "(Ljava/util/List;)V", "")]
		public unsafe void SetEvents (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> events)
		{
			const string __id = "setEvents.(Ljava/util/List;)V";
			// Turns the managed list into a local JNI reference to a java.util.List, which is
			// passed as the single argument.
			IntPtr native_events = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker>.ToLocalJniHandle (events);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_events);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted even if the Java call throws, so repeated calls
				// do not pile up references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_events);
				GC.KeepAlive (events);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/method[@name='setLikeEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLikeEnabled", "(Z)V", "")]
		public unsafe void SetLikeEnabled (bool enabled)
		{
			const string __id = "setLikeEnabled.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// The bool is passed as a JNI boolean. The call is nonvirtual, which fits because the
			// class is sealed.
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/class[@name='EventsView']/method[@name='setShareEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setShareEnabled", "(Z)V", "")]
		public unsafe void SetShareEnabled (bool enabled)
		{
			const string __id = "setShareEnabled.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			// Same pattern as SetLikeEnabled, aimed at the Java setShareEnabled method.
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.events']/interface[@name='EventsView.Callbacks']"
		[Register ("com/fenviren/velrevia/ui/events/EventsView$Callbacks", DoNotGenerateAcw=true)]
		internal class ICallbacksInvoker : global::Java.Lang.Object, ICallbacks {
			/// <summary>
			/// This table is keyed by the Callbacks interface, not by the concrete Java class of
			/// any wrapped listener.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/events/EventsView$Callbacks", typeof (ICallbacksInvoker));

			/// <summary>
			/// A global reference to the wrapped listener's own runtime class, which may be any
			/// Java class that implements Callbacks. Method IDs are looked up against it, and
			/// Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public static new ICallbacks GetObject (IntPtr handle, JniHandleOwnership transfer) => GetObject<ICallbacks> (handle, transfer);

			/// <summary>
			/// Runs before the base constructor takes the handle, so an object that does not
			/// implement Callbacks is rejected with InvalidCastException. The message names its
			/// actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.fenviren.velrevia.ui.events.EventsView.Callbacks"}'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global reference is deleted once and then zeroed, so a second Dispose does
				// not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public ICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class reference is promoted to a global one because a local reference is
				// valid only until the current JNI frame ends; the local copy is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate Java calls for onEventClick. It is built on first request and
			/// reused afterwards.
			/// </summary>
			static Delegate cb_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
#pragma warning disable 0169
			/// <summary>
			/// The connector named in the Register attribute on ICallbacks.OnEventClick. The
			/// runtime asks for it when linking a C# implementation to Java, and receives a wrapper
			/// around n_OnEventClick.
			/// </summary>
			static Delegate GetOnEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler ()
			{
				if (cb_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == null)
					cb_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_);
				return cb_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			}

			/// <summary>
			/// Java calls this entry point. Both handles belong to the JNI call in progress, so
			/// they are wrapped with DoNotTransfer and left for Java to free. The call is then sent
			/// to the C# implementation behind native__this.
			/// </summary>
			static void n_OnEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Events.EventsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var e = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.OnEventClick (e);
			}
#pragma warning restore 0169

			IntPtr id_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			public unsafe void OnEventClick (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker e)
			{
				// The method ID is looked up on the first call, against this listener's class, and
				// cached per invoker for later calls.
				if (id_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == IntPtr.Zero)
					id_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNIEnv.GetMethodID (class_ref, "onEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// CallVoidMethod dispatches virtually, so the Java listener's own onEventClick
				// runs. A null marker is sent as a null reference.
				JNIEnv.CallVoidMethod  (Handle, id_onEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_, __args);
			}

			static Delegate cb_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onLikeEventClick, following the same build-once rule as the
			/// onEventClick handler.
			/// </summary>
			static Delegate GetOnLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler ()
			{
				if (cb_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == null)
					cb_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_);
				return cb_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			}

			/// <summary>
			/// When Java calls onLikeEventClick(m) on a C# listener, it passes m's handle here. The
			/// handle becomes a Marker wrapper, and that listener's OnLikeEventClick receives it.
			/// </summary>
			static void n_OnLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Events.EventsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var e = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.OnLikeEventClick (e);
			}
#pragma warning restore 0169

			IntPtr id_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			public unsafe void OnLikeEventClick (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker e)
			{
				// Cached separately from the other two IDs, so each method is looked up at most
				// once per invoker.
				if (id_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == IntPtr.Zero)
					id_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNIEnv.GetMethodID (class_ref, "onLikeEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onLikeEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_, __args);
			}

			static Delegate cb_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onShareEventClick, reusing one delegate for all registrations.
			/// </summary>
			static Delegate GetOnShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_Handler ()
			{
				if (cb_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == null)
					cb_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_);
				return cb_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			}

			/// <summary>
			/// Same path as the like handler: this handle and marker handle are wrapped without
			/// taking ownership, and the call goes to OnShareEventClick.
			/// </summary>
			static void n_OnShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Events.EventsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var e = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker> (native_e, JniHandleOwnership.DoNotTransfer);
				__this.OnShareEventClick (e);
			}
#pragma warning restore 0169

			IntPtr id_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_;
			public unsafe void OnShareEventClick (global::Com.Fenviren.Velrevia.Domain.Entity.Event.Marker e)
			{
				// The first call fills in the ID; later calls reuse it, and the marker is
				// forwarded as a handle or as null.
				if (id_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ == IntPtr.Zero)
					id_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_ = JNIEnv.GetMethodID (class_ref, "onShareEventClick", "(Lcom/fenviren/velrevia/domain/entity/event/Marker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_onShareEventClick_Lcom_fenviren_velrevia_domain_entity_event_Marker_, __args);
			}
		}
	}
}
