/*
 * Lets managed code create, configure and listen to a Java date selection view through JNI, and
 * lets Java call back into managed overrides and listeners. Managed calls such as SetDates,
 * SetSelectedDate and SetDateSelectionListener pack their arguments as JNI handles and invoke the
 * Java method through the shared _members table. Java-to-managed calls enter through the static n_
 * callbacks, which the runtime reaches via the Get...Handler names in the Register attributes. The
 * DateSelected and Dismissed events share one listener implementor, kept in
 * weak_implementor_SetDateSelectionListener and installed through SetDateSelectionListener.
 * IDateSelectionListenerInvoker does the reverse: it wraps a listener written in Java so managed
 * code can call it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView", DoNotGenerateAcw=true)]
	public class DateSelectionView : global::AndroidX.ConstraintLayout.Widget.ConstraintLayout {
		/// <summary>
		/// Each cb_ field caches the delegate built by its matching Get...Handler, so the native
		/// wrapper is created on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_onDateSelected_ILjava_util_Calendar_;
		static Delegate? cb_setDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_;
		static Delegate? cb_setDates_Ljava_util_List_;
		static Delegate? cb_setSelectedDate_Ljava_util_Calendar_;
		/// <summary>
		/// Holds the implementor shared by both events, so adding a Dismissed handler after a
		/// DateSelected handler reuses the installed listener instead of installing a second one.
		/// </summary>
		WeakReference? weak_implementor_SetDateSelectionListener;

		/// <summary>
		/// Binds this managed type to its Java class by JNI name; every constructor call, method
		/// call and class lookup below goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView", typeof (DateSelectionView));

		/// <summary>
		/// Hides the base layout's class_ref, so lookups made on this type resolve the date
		/// selection view's Java class rather than the layout's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table, so the runtime resolves instance calls against this Java
		/// class even when they are made through a base-class reference.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and ThresholdType report this binding's own Java class and managed type;
		/// the runtime compares them with an instance's actual type to tell a plain instance from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference. The runtime uses it when Java hands an instance to managed code.
		/// </summary>
		protected DateSelectionView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/constructor[@name='DateSelectionView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DateSelectionView (global::Android.Content.Context context)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer handle may already be attached before this body runs. Returning keeps one
			// managed object from getting a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// A null context is passed as a zero handle, which Java receives as null.
				var __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() makes a managed subclass create its own Java class instead of
				// this one, so Java-side calls to overridden methods reach the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __jnienv);
				// Takes over the local reference returned by StartCreateInstance as this object's
				// lasting handle. It is attached before FinishCreateInstance so construction
				// completes on an object already paired with this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __jnienv);
			} finally {
				// Keeps the managed context reachable until the JNI calls return, so its finalizer
				// cannot release the handle in mid-call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/constructor[@name='DateSelectionView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DateSelectionView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __jnienv = stackalloc JniArgumentValue [2];
				__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs may be null and is then passed as Java null. The remaining steps match the
				// one-argument constructor.
				__jnienv [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __jnienv);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/constructor[@name='DateSelectionView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe DateSelectionView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr)
			: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				var __jnienv = stackalloc JniArgumentValue [3];
				__jnienv [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__jnienv [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int passed by value, so unlike context and attrs it
				// needs no handle and no KeepAlive.
				__jnienv [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __jnienv);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The runtime calls this, by the name given in OnDateSelected's Register attribute, when
		/// it registers natives for a managed subclass that overrides OnDateSelected.
		/// </summary>
		static Delegate GetOnDateSelected_ILjava_util_Calendar_Handler ()
		{
			if (cb_onDateSelected_ILjava_util_Calendar_ == null)
				cb_onDateSelected_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnDateSelected_ILjava_util_Calendar_);
			return cb_onDateSelected_ILjava_util_Calendar_;
		}

		/// <summary>
		/// Entry point for Java calls. It turns the JNI handles back into managed objects without
		/// taking ownership, since Java still owns its references, then calls the virtual method so
		/// a managed override runs.
		/// </summary>
		static void n_OnDateSelected_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_date)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// date is null when Java passes null.
			global::Java.Util.Calendar? date = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.OnDateSelected (position, date);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/method[@name='onDateSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("onDateSelected", "(ILjava/util/Calendar;)V", "GetOnDateSelected_ILjava_util_Calendar_Handler")]
		public virtual unsafe void OnDateSelected (int position, global::Java.Util.Calendar? date)
		{
			// Forwards position and date to the Java onDateSelected method. A null date is sent as
			// Java null.
			try {
				var __jnienv = stackalloc JniArgumentValue [2];
				__jnienv [0] = new JniArgumentValue (position);
				__jnienv [1] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				// Compares this object's managed type with the declared peer type to choose
				// virtual or non-virtual dispatch. This keeps a managed override that calls base
				// from looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDateSelected.(ILjava/util/Calendar;)V", this, __jnienv);
			} finally {
				global::System.GC.KeepAlive (date);
			}
		}

		/// <summary>
		/// Same lazy delegate cache as GetOnDateSelected_ILjava_util_Calendar_Handler, for
		/// overrides of SetDateSelectionListener.
		/// </summary>
		static Delegate GetSetDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_Handler ()
		{
			if (cb_setDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_ == null)
				cb_setDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_);
			return cb_setDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_;
		}

		/// <summary>
		/// Java-to-managed path for setDateSelectionListener. A Java-side listener is wrapped
		/// through IDateSelectionListenerInvoker, and a null handle gives null.
		/// </summary>
		static void n_SetDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener? listener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetDateSelectionListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/method[@name='setDateSelectionListener' and count(parameter)=1 and parameter[1][@type='mobi.valrora.bellelin.pxtvui.ui.views.epg.DateSelectionView.DateSelectionListener']]"
		[global::Android.Runtime.Register ("setDateSelectionListener", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView$DateSelectionListener;)V", "GetSetDateSelectionListener_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_DateSelectionListener_Handler")]
		public virtual unsafe void SetDateSelectionListener (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener? listener)
		{
			// listener must derive from Java.Lang.Object, as both the invoker and the implementor
			// do; the cast throws InvalidCastException otherwise. Null clears the listener on the
			// Java side.
			try {
				var __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDateSelectionListener.(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView$DateSelectionListener;)V", this, __jnienv);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Raised with a DateSelectedEventArgs holding the view and the chosen Calendar reported by
		/// Java.
		/// </summary>
		public event global::System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.DateSelectedEventArgs> DateSelected {
			add {
				// If the weak reference holds no live implementor, one is made by
				// __CreateIDateSelectionListenerImplementor, passed to SetDateSelectionListener
				// and stored weakly. The handler is then appended to its OnDateSelectedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor>(
						ref weak_implementor_SetDateSelectionListener,
						__CreateIDateSelectionListenerImplementor,
						SetDateSelectionListener,
						(v) => v.OnDateSelectedHandler += value);
			}
			remove {
				// Removes the handler first. If __IsEmpty then finds both handler fields null, the
				// Java listener is cleared with SetDateSelectionListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor>(
						ref weak_implementor_SetDateSelectionListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor.__IsEmpty,
						__v => SetDateSelectionListener (null),
						(v) => v.OnDateSelectedHandler -= value);
			}
		}

		/// <summary>
		/// Example: adding a DateSelected handler and then a Dismissed handler calls
		/// SetDateSelectionListener once. Removing DateSelected leaves the listener in place
		/// because OnDismissedHandler is still set. Removing Dismissed afterwards clears it.
		/// </summary>
		public event global::System.EventHandler Dismissed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor>(
						ref weak_implementor_SetDateSelectionListener,
						__CreateIDateSelectionListenerImplementor,
						SetDateSelectionListener,
						(v) => v.OnDismissedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor>(
						ref weak_implementor_SetDateSelectionListener,
						global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor.__IsEmpty,
						__v => SetDateSelectionListener (null),
						(v) => v.OnDismissedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender that every event raised by the implementor reports.
		/// </summary>
		global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor __CreateIDateSelectionListenerImplementor ()
		{
			return new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor (this);
		}

		/// <summary>
		/// Lazy delegate cache for Java calls to an overridden setDates.
		/// </summary>
		static Delegate GetSetDates_Ljava_util_List_Handler ()
		{
			if (cb_setDates_Ljava_util_List_ == null)
				cb_setDates_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDates_Ljava_util_List_);
			return cb_setDates_Ljava_util_List_;
		}

		static void n_SetDates_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dates)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list handle as a managed IList without taking ownership of
			// the reference.
			global::System.Collections.Generic.IList<global::Java.Util.Calendar>? dates = global::Android.Runtime.JavaList<global::Java.Util.Calendar>.FromJniHandle (native_dates, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDates (dates);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/method[@name='setDates' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.Calendar&gt;']]"
		[global::Android.Runtime.Register ("setDates", "(Ljava/util/List;)V", "GetSetDates_Ljava_util_List_Handler")]
		public virtual unsafe void SetDates (global::System.Collections.Generic.IList<global::Java.Util.Calendar>? dates)
		{
			// Creates a local JNI reference to a Java list for the given dates. The finally block
			// deletes it once the call returns, so repeated calls do not accumulate local
			// references.
			var native_dates = global::Android.Runtime.JavaList<global::Java.Util.Calendar>.ToLocalJniHandle (dates);
			try {
				var __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue (native_dates);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDates.(Ljava/util/List;)V", this, __jnienv);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dates);
				// Keeps the managed list reachable until Java has finished receiving it.
				global::System.GC.KeepAlive (dates);
			}
		}

		/// <summary>
		/// Lazy delegate cache for Java calls to an overridden setSelectedDate.
		/// </summary>
		static Delegate GetSetSelectedDate_Ljava_util_Calendar_Handler ()
		{
			if (cb_setSelectedDate_Ljava_util_Calendar_ == null)
				cb_setSelectedDate_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectedDate_Ljava_util_Calendar_);
			return cb_setSelectedDate_Ljava_util_Calendar_;
		}

		static void n_SetSelectedDate_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java date reaches SetSelectedDate as null.
			global::Java.Util.Calendar? date = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_date, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectedDate (date);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/method[@name='setSelectedDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("setSelectedDate", "(Ljava/util/Calendar;)V", "GetSetSelectedDate_Ljava_util_Calendar_Handler")]
		public virtual unsafe void SetSelectedDate (global::Java.Util.Calendar? date)
		{
			// Sends the Calendar's handle to setSelectedDate. Null is passed as Java null.
			try {
				var __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectedDate.(Ljava/util/Calendar;)V", this, __jnienv);
			} finally {
				// Keeps date alive until the JNI call completes.
				global::System.GC.KeepAlive (date);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.epg']/class[@name='DateSelectionView']/interface[@name='DateSelectionView.DateSelectionListener']"
		[Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView$DateSelectionListener", "", "Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView/IDateSelectionListenerInvoker")]
		public interface IDateSelectionListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The connector string names the invoker type and the DrabeTec.UI.Bindings assembly.
			/// Renaming either must be mirrored here, or calls from Java to a Java-implemented
			/// listener cannot be dispatched.
			/// </summary>
			[Register ("onDateSelected", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;Ljava/util/Calendar;)V", "GetOnDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_Handler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView/IDateSelectionListenerInvoker, DrabeTec.UI.Bindings")]
			void OnDateSelected (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView p0, global::Java.Util.Calendar p1);

			[Register ("onDismissed", "()V", "GetOnDismissedHandler:Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView/IDateSelectionListenerInvoker, DrabeTec.UI.Bindings")]
			void OnDismissed ();

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call
		/// OnDateSelected and OnDismissed on it.
		/// </summary>
		[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView$DateSelectionListener", DoNotGenerateAcw=true)]
		internal class IDateSelectionListenerInvoker : global::Java.Lang.Object, IDateSelectionListener {

			/// <summary>
			/// A global reference to the wrapped object's actual Java class, created in the
			/// constructor and released in Dispose. Method IDs are looked up on it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's class. It is used only by Validate, to check that a handle really
			/// implements the listener.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the wrapped object's own class rather than the interface's.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for handle if there is one, otherwise a wrapper
			/// for it.
			/// </summary>
			public static IDateSelectionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IDateSelectionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A handle whose object does not
			/// implement the interface throws InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "mobi.valrora.bellelin.pxtvui.ui.views.epg.DateSelectionView.DateSelectionListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference at most once. Zeroing it stops a second Dispose from
			/// deleting it again, and the base disposal then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IDateSelectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// survives this JNI frame, then the local one is deleted.
				var __class = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (__class);
				JNIEnv.DeleteLocalRef (__class);
			}

			/// <summary>
			/// Caches the delegate that Java uses to call OnDateSelected on a managed listener
			/// whose Register connector points at this invoker.
			/// </summary>
			static Delegate? cb_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_;
			static Delegate GetOnDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_Handler ()
			{
				if (cb_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_ == null)
					cb_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_);
				return cb_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_;
			}

			/// <summary>
			/// Converts the listener, view and Calendar handles into managed objects without taking
			/// ownership, then calls the managed listener.
			/// </summary>
			static void n_OnDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView? p0 = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDateSelected (p0, p1);
			}

			/// <summary>
			/// Looked up on first call and reused. It stays valid while class_ref holds the class
			/// alive.
			/// </summary>
			IntPtr id_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_;
			public unsafe void OnDateSelected (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView p0, global::Java.Util.Calendar p1)
			{
				if (id_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_ == IntPtr.Zero)
					id_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "onDateSelected", "(Lmobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView;Ljava/util/Calendar;)V");
				JValue* __jargs = stackalloc JValue [2];
				// Null view or date arguments are passed to Java as null.
				__jargs [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__jargs [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The method ID comes from the object's own class, so Java dispatches to the
				// listener's actual implementation.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDateSelected_Lmobi_valrora_bellelin_pxtvui_ui_views_epg_DateSelectionView_Ljava_util_Calendar_, __jargs);
			}

			/// <summary>
			/// Lazy delegate cache for Java calls to onDismissed on a managed listener.
			/// </summary>
			static Delegate GetOnDismissedHandler ()
			{
				if (cb_onDismissed == null)
					cb_onDismissed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDismissed);
				return cb_onDismissed;
			}

			static void n_OnDismissed (IntPtr jnienv, IntPtr native__this)
			{
				// onDismissed has no arguments, so only the listener itself is resolved.
				global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDismissed ();
			}

			static Delegate? cb_onDismissed;

			IntPtr id_onDismissed;
			public void OnDismissed ()
			{
				// Same lazy per-instance method ID lookup as OnDateSelected, on class_ref.
				if (id_onDismissed == IntPtr.Zero)
					id_onDismissed = JNIEnv.GetMethodID (class_ref, "onDismissed", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDismissed);
			}

			/// <summary>
			/// Keyed by the interface's JNI name. Its class handle is what Validate checks against.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView$DateSelectionListener", typeof (IDateSelectionListenerInvoker));
		}

		/// <summary>
		/// Carries the arguments of the Java onDateSelected call. P0 is the view Java passed, which
		/// can differ from the event's sender.
		/// </summary>
		public class DateSelectedEventArgs : global::System.EventArgs {
			public DateSelectedEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView p0, global::Java.Util.Calendar p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView p0;
			public global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView P0 {
				get { return p0; }
			}

			global::Java.Util.Calendar p1;
			public global::Java.Util.Calendar P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A managed listener backed by its own Java class. The view holds its Java peer, and it
		/// raises the DateSelected and Dismissed events.
		/// </summary>
		[global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/views/epg/DateSelectionView_DateSelectionListenerImplementor")]
		internal sealed class IDateSelectionListenerImplementor : global::Java.Lang.Object, IDateSelectionListener {
			/// <summary>
			/// The view that created this implementor. It is passed as sender for every event.
			/// </summary>
			object sender;

			public unsafe IDateSelectionListenerImplementor (object sender)
				: base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a peer handle is already attached, as in the view
				// constructors.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Calls the no-argument Java constructor, so no argument buffer is needed.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Set only after the Java object exists. It is assigned once and never changed.
				this.sender = sender;
			}

#pragma warning disable 0169

			/// <summary>
			/// Multicast delegate holding every DateSelected handler. The event accessors add and
			/// remove handlers here.
			/// </summary>
			public System.EventHandler<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.DateSelectedEventArgs>? OnDateSelectedHandler;
			public void OnDateSelected (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView p0, global::Java.Util.Calendar p1)
			{
				// Copies the field before the null check, so a handler removed on another thread
				// between the check and the call cannot cause a null dereference.
				var __h = OnDateSelectedHandler;
				if (__h != null)
					__h (sender, new global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.DateSelectedEventArgs (p0, p1));
			}

			/// <summary>
			/// Holds every Dismissed handler. It is raised with an empty EventArgs.
			/// </summary>
			public System.EventHandler? OnDismissedHandler;
			public void OnDismissed ()
			{
				var __h = OnDismissedHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null. The remove accessors use it to decide
			/// when to clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Epg.DateSelectionView.IDateSelectionListenerImplementor value)
			{
				return value.OnDateSelectedHandler == null && value.OnDismissedHandler == null;
			}
#pragma warning restore 0169
		}

	}
}
