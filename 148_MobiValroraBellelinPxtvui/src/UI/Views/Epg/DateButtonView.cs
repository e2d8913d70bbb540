/*
 * Exposes a Java view, a ConstraintLayout subclass, to managed code over JNI. Each managed member
 * forwards to the Java method of the same name through the static _members peer table, and each
 * static n_ method works the other way, turning a call from Java into a call on the managed peer
 * so managed overrides are reached. The nested Java listener interface has two managed sides: an
 * invoker that wraps a listener object that came from Java, and an implementor, a Java object made
 * from managed code whose one callback raises DateButtonClick. Adding the first event handler
 * creates an implementor and passes it to SetDateButtonClickListener, and removing the last
 * handler passes null. The Register strings hold the JNI names and signatures that join each
 * managed member to its Java counterpart, so editing one breaks that link.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg {
	/// <summary>
	/// DoNotGenerateAcw=true means the Java class already exists and no Java wrapper class is
	/// produced for this managed type.
	/// </summary>
	[Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView", DoNotGenerateAcw=true)]
	public class DateButtonView : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {
		/// <summary>
		/// The third Register argument names the invoker type, which the runtime uses to wrap a
		/// Java object implementing this interface when it reaches managed code.
		/// </summary>
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView$DateButtonClickListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView/IDateButtonClickListenerInvoker")]
		public interface IDateButtonClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The connector string names the static handler in the invoker that builds the
			/// delegate Java calls for this method.
			/// </summary>
			[Register ("onDateButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;)V", "GetOnDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView/IDateButtonClickListenerInvoker, DrabeTec.UI.Bindings")]
			void OnDateButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0);

		}

		/// <summary>
		/// Wraps a Java-created object that implements the listener interface, so managed callers
		/// can invoke its onDateButtonClicked through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView$DateButtonClickListener", DoNotGenerateAcw=true)]
		internal class IDateButtonClickListenerInvoker : global::Java.Lang.Object, IDateButtonClickListener {
			/// <summary>
			/// Keyed by the interface's JNI name, so its JniPeerType is the interface class and not
			/// the wrapped object's concrete class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView$DateButtonClickListener", typeof (IDateButtonClickListenerInvoker));

			/// <summary>
			/// Global reference to the concrete runtime class of the wrapped object, used for the
			/// method ID lookup and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			static IntPtr java_class_ref {
				// The interface class handle, which Validate uses in the instance-of check.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the concrete class held in class_ref rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, so a handle whose object does not
			/// implement the listener interface throws InvalidCastException before any peer is set
			/// up; the message names the object's actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.epg.DateButtonView.DateButtonClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once; setting it to zero afterwards makes a
			/// second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first, then the object's class is fetched as a local
			/// reference, promoted to a global one so it outlives the current JNI frame, and the
			/// local reference is freed.
			/// </summary>
			public IDateButtonClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed call, built on first request and then
			/// reused.
			/// </summary>
			static global::System.Delegate cb_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_;
#pragma warning disable 0169
			/// <summary>
			/// Named by the connector on the interface method; the runtime calls it to get the
			/// delegate it binds to the Java native method.
			/// </summary>
			static global::System.Delegate GetOnDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_Handler ()
			{
				if (cb_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_ == null)
					cb_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_);
				return cb_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_;
			}

			/// <summary>
			/// Resolves both the listener peer and the view argument without taking ownership of
			/// their handles (DoNotTransfer), then dispatches to the managed implementation.
			/// </summary>
			static void n_OnDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnDateButtonClicked (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, looked up against class_ref on the first call and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_;
			public unsafe void OnDateButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0)
			{
				if (id_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_ == IntPtr.Zero)
					id_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_ = JNIEnv.GetMethodID (class_ref, "onDateButtonClicked", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView;)V");
				// One stack-allocated argument slot, holding the view's JNI handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (  Handle, id_onDateButtonClicked_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_, __args);
			}
		}

		/// <summary>
		/// Peer table for the view class; every view member below looks up and calls its Java
		/// method through it by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView", typeof (DateButtonView));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the invoker's per-instance field, this is the JNI handle of the DateButtonView
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; the transfer value says whether
		/// the peer takes over the given reference.
		/// </summary>
		protected DateButtonView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateButtonView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing this.GetType() makes a managed subclass create an instance of its own
				// Java type rather than the base view class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The peer takes over the new local reference before FinishCreateInstance runs the
				// Java constructor with the same arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle is in the argument buffer, so the context must stay
				// reachable until the JNI call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateButtonView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateButtonView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		static Delegate? cb_isToggledOpen;
#pragma warning disable 0169
		static Delegate GetIsToggledOpenHandler ()
		{
			if (cb_isToggledOpen == null)
				cb_isToggledOpen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsToggledOpen);
			return cb_isToggledOpen;
		}

		/// <summary>
		/// Called from Java; reads the managed property so an override in a managed subclass
		/// answers Java callers too.
		/// </summary>
		static bool n_IsToggledOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsToggledOpen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the value by calling the Java getter isToggledOpen with no arguments and returning
		/// its boolean.
		/// </summary>
		public virtual unsafe bool IsToggledOpen {
			[global::Android.Runtime.Register ("isToggledOpen", "()Z", "GetIsToggledOpenHandler")]
			get {
				const string __id = "isToggledOpen.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_animateToolbarToState_Z;
#pragma warning disable 0169
		static Delegate GetAnimateToolbarToState_ZHandler ()
		{
			if (cb_animateToolbarToState_Z == null)
				cb_animateToolbarToState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_AnimateToolbarToState_Z);
			return cb_animateToolbarToState_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled to bool and is passed straight to the managed
		/// method.
		/// </summary>
		static void n_AnimateToolbarToState_Z (IntPtr jnienv, IntPtr native__this, bool open)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AnimateToolbarToState (open);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends open as the single boolean argument to the Java animateToolbarToState.
		/// </summary>
		[global::Android.Runtime.Register ("animateToolbarToState", "(Z)V", "GetAnimateToolbarToState_ZHandler")]
		public virtual unsafe void AnimateToolbarToState (bool open)
		{
			const string __id = "animateToolbarToState.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (open);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_setDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_;
#pragma warning disable 0169
		static Delegate GetSetDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_Handler ()
		{
			if (cb_setDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_ == null)
				cb_setDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_);
			return cb_setDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_;
		}

		/// <summary>
		/// The listener parameter is nullable, so a Java call that clears the listener arrives here
		/// as null.
		/// </summary>
		static void n_SetDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener? listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDateButtonClickListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null listener is sent as a zero handle; KeepAlive keeps a non-null listener reachable
		/// until the JNI call has used its handle.
		/// </summary>
		[global::Android.Runtime.Register ("setDateButtonClickListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView$DateButtonClickListener;)V", "GetSetDateButtonClickListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateButtonView_DateButtonClickListener_Handler")]
		public virtual unsafe void SetDateButtonClickListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener? listener)
		{
			const string __id = "setDateButtonClickListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView$DateButtonClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		static Delegate? cb_setSelectedDate_Ljava_util_Calendar_;
#pragma warning disable 0169
		static Delegate GetSetSelectedDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setSelectedDate_Ljava_util_Calendar_ == null)
				cb_setSelectedDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDate_Ljava_util_Calendar_);
			return cb_setSelectedDate_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Converts the Java Calendar handle to its managed peer before calling SetSelectedDate, so
		/// managed overrides run.
		/// </summary>
		static void n_SetSelectedDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectedDate)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Calendar? selectedDate = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_selectedDate, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDate (selectedDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the Calendar by handle; a null date becomes a zero handle, and KeepAlive holds
		/// the object until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectedDate", "(Ljava/util/Calendar;)V", "GetSetSelectedDate_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetSelectedDate (global::Java.Util.Calendar? selectedDate)
		{
			const string __id = "setSelectedDate.(Ljava/util/Calendar;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((selectedDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedDate).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (selectedDate);
			}
		}

		/// <summary>
		/// Adding reuses the implementor in the weak reference if it is still alive; otherwise a
		/// new one is created through __CreateIDateButtonClickListenerImplementor and registered
		/// with SetDateButtonClickListener, and then the handler is added to it.
		/// </summary>
		public event EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.DateButtonClickEventArgs> DateButtonClick {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListenerImplementor>(
						ref weak_implementor_SetDateButtonClickListener,
						__CreateIDateButtonClickListenerImplementor,
						SetDateButtonClickListener,
						(__h) => __h.Handler += value);
			}
			// Removing takes the handler off the implementor; when __IsEmpty reports no handlers
			// left, SetDateButtonClickListener(null) detaches the listener from the Java view.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListenerImplementor>(
						ref weak_implementor_SetDateButtonClickListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListenerImplementor.__IsEmpty,
						(__v) => SetDateButtonClickListener (null),
						(__h) => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak, so this field alone does not keep the implementor alive.
		/// </summary>
		System.WeakReference? weak_implementor_SetDateButtonClickListener;

		/// <summary>
		/// Passes this view as the sender, so event handlers receive the view as their sender
		/// argument.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListenerImplementor __CreateIDateButtonClickListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.IDateButtonClickListenerImplementor (this);
		}

		/// <summary>
		/// Carries the view that Java passed to onDateButtonClicked, exposed as P0.
		/// </summary>
		public class DateButtonClickEventArgs : global::System.EventArgs
		{
			public DateButtonClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0)
			{
				this.p0 = p0;
			}

			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0;
			public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// JNI name of the Java class that backs this managed-created implementor.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/epg/DateButtonView_DateButtonClickListenerImplementor")]
		internal sealed class IDateButtonClickListenerImplementor : global::Java.Lang.Object, IDateButtonClickListener {
			object sender;

			/// <summary>
			/// Creates the Java object with its no-argument constructor and then stores the sender
			/// used when raising the event.
			/// </summary>
			public unsafe IDateButtonClickListenerImplementor (object sender)
				: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that the DateButtonClick add and remove accessors change through
			/// EventHelper.
			/// </summary>
			public EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.DateButtonClickEventArgs>? Handler;
			#pragma warning restore 0649

			/// <summary>
			/// Copies Handler to a local first so a handler removed between the null check and the
			/// call cannot make it null mid-call; with no handlers the callback does nothing.
			/// </summary>
			public void OnDateButtonClicked (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateButtonView.DateButtonClickEventArgs (p0));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when the implementor can be detached
			/// from the view.
			/// </summary>
			internal static bool __IsEmpty (IDateButtonClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
