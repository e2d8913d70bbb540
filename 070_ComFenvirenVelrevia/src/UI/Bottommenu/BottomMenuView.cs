/*
 * Wraps a Java RecyclerView subclass for a bottom menu and a Java mapper from domain items to menu
 * view states, forwarding every call over JNI through one shared per-class member table. The
 * constructors create the Java object first and then bind it to the managed instance. SetItems and
 * the listener property call the Java methods directly. The BottomItemClick event bridges C#
 * handlers to Java: adding a handler creates or reuses one implementor Java object, installs it as
 * the view's listener, and composes the handler into it. When Java later calls onClick on that
 * object, the native callback in the invoker class resolves the managed implementor, which raises
 * the handlers with the view as sender. The invoker also wraps listener objects that come from
 * Java itself.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Bottommenu {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/bottommenu/BottomMenuView", DoNotGenerateAcw=true)]
	public sealed partial class BottomMenuView : global::AndroidX.RecyclerView.Widget.RecyclerView {
		/// <summary>
		/// Caches the JNI class lookup and method IDs for the Java class; every constructor and
		/// method below resolves its Java target through this table, keyed by "name.signature"
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/bottommenu/BottomMenuView", typeof (BottomMenuView));

		/// <summary>
		/// Hides the base class's class_ref so code in this type gets the Java class of this
		/// subclass rather than of RecyclerView.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// the boundary between Java-implemented and managed-overridden behavior for this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped; transfer says whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		internal BottomMenuView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/constructor[@name='BottomMenuView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BottomMenuView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// constructed it and the runtime is creating the managed peer, so creating a second
			// Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null context is sent as IntPtr.Zero, which Java receives as null.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper, taking over the local reference. FinishCreateInstance then runs the
				// Java constructor, which needs the handle already set because it is passed this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context wrapper reachable until the Java constructor has
				// returned, so its handle stays valid while only the raw pointer is in use.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/constructor[@name='BottomMenuView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BottomMenuView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor when the Java peer already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is passed to Java as null, matching the nullable parameter.
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/constructor[@name='BottomMenuView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BottomMenuView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a primitive, passed by value with no handle, so the finally
				// block does not need to keep it alive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Reads and writes the view's Java listener field. The calls are nonvirtual and go
		/// straight to this class's Java getter and setter.
		/// </summary>
		public unsafe global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListener? OnBottomItemClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/method[@name='getOnBottomItemClickListener' and count(parameter)=0]"
			[Register ("getOnBottomItemClickListener", "()Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener;", "")]
			get {
				const string __id = "getOnBottomItemClickListener.()Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result may be the implementor installed by BottomItemClick, an invoker
				// around a listener set from Java, or null when none is set. TransferLocalRef lets
				// GetObject release the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/method[@name='setOnBottomItemClickListener' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.bottommenu.BottomMenuView.OnBottomItemClickListener']]"
			[Register ("setOnBottomItemClickListener", "(Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener;)V", "")]
			set {
				const string __id = "setOnBottomItemClickListener.(Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Assigning null clears the listener on the Java side, which the remove
					// accessor of BottomItemClick relies on.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuView']/method[@name='setItems' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenviren.velrevia.ui.bottommenu.BottomMenuItemViewState&gt;']]"
		[Register ("setItems", "(Ljava/util/List;)V", "")]
		public unsafe void SetItems (global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState> list)
		{
			const string __id = "setItems.(Ljava/util/List;)V";
			// Produces a local Java List reference for the managed list of view states. This
			// reference is owned here and must be deleted after the call.
			IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState>.ToLocalJniHandle (list);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_list);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws, so repeated calls do not fill the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (list);
			}
		}

		/// <summary>
		/// Multiple C# handlers share one Java listener object. The view holds only that
		/// implementor as its listener, and each handler is composed into the implementor's Handler
		/// delegate.
		/// </summary>
		public event EventHandler<BottomItemClickEventArgs> BottomItemClick {
			add {
				// Reuses the implementor held by the weak reference when it is still alive.
				// Otherwise it builds one through the factory and installs it with the listener
				// setter, then adds value to its Handler.
				EventHelper.AddEventHandler<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListener, global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListenerImplementor> (
						ref weak_implementor___SetOnBottomItemClickListener,
						__CreateIOnBottomItemClickListenerImplementor,
						__v => OnBottomItemClickListener = __v,
						__h => __h.Handler += value);
			}
			// Removes value from the implementor's Handler. When __IsEmpty reports no handlers are
			// left, the Java listener is set to null.
			remove {
				EventHelper.RemoveEventHandler<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListener, global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListenerImplementor>(
						ref weak_implementor___SetOnBottomItemClickListener,
						global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListenerImplementor.__IsEmpty,
						__v => OnBottomItemClickListener = null,
						__h => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. If the implementor
		/// has been collected, the next add creates and installs a fresh one.
		/// </summary>
		WeakReference? weak_implementor___SetOnBottomItemClickListener;

		/// <summary>
		/// Passes this view as the sender that every raised BottomItemClick event will report.
		/// </summary>
		IOnBottomItemClickListenerImplementor __CreateIOnBottomItemClickListenerImplementor ()
		{
			return new IOnBottomItemClickListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/interface[@name='BottomMenuView.OnBottomItemClickListener']"
		[Register ("com/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener", "", "Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView/IOnBottomItemClickListenerInvoker")]
		public partial interface IOnBottomItemClickListener : IJavaObject, IDisposable, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/interface[@name='BottomMenuView.OnBottomItemClickListener']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.bottommenu.BottomMenuItemViewState']]"
			[Register ("onClick", "(Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuItemViewState;)V", "GetOnClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_Handler:Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView/IOnBottomItemClickListenerInvoker, VelreVia.Bindings")]
			void OnClick (global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState? item);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so calls to OnClick on it go
		/// to Java. It also hosts the static native callback named in the interface's Register
		/// attribute, which Java uses to reach managed implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnBottomItemClickListenerInvoker : global::Java.Lang.Object, IOnBottomItemClickListener {
			/// <summary>
			/// A separate member table for the Java interface type, used here only to resolve
			/// java_class_ref for the instance check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/bottommenu/BottomMenuView$OnBottomItemClickListener", typeof (IOnBottomItemClickListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete Java class of the wrapped object rather than the interface,
			/// because an interface has no class of its own to dispatch against.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is created in the
			/// constructor, used for the method ID lookup in OnClick, and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static new IOnBottomItemClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnBottomItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument of the base constructor, so a handle whose object does not
			/// implement the interface throws InvalidCastException before any wrapper state is set
			/// up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.bottommenu.BottomMenuView.OnBottomItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once. Zeroing the field makes a repeated
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnBottomItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid for the current JNI
				// frame, so it is promoted to a global reference and the local one is released at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The marshaling delegate is created on first request and then reused, so Java binds
			/// onClick to a single managed entry point.
			/// </summary>
			static Delegate? cb_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_;
#pragma warning disable 0169
			static Delegate GetOnClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_Handler ()
			{
				if (cb_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_ == null)
					cb_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_);
				return cb_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_;
			}

			/// <summary>
			/// Called from Java when onClick runs on an object whose implementation lives in .NET.
			/// It looks up the managed peers of the receiver and the item without taking ownership
			/// of either handle, then dispatches through the interface. For the implementor, that
			/// raises the Handler delegates.
			/// </summary>
			static void n_OnClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.IOnBottomItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var item = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState> (native_item, JniHandleOwnership.DoNotTransfer);
				__this.OnClick (item);
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is cached per instance because it is looked up against this object's
			/// own class_ref on the first call.
			/// </summary>
			IntPtr id_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_;
			public unsafe void OnClick (global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState? item)
			{
				if (id_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_ == IntPtr.Zero)
					id_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuItemViewState;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (item);
				// CallVoidMethod dispatches virtually, so the Java object's own onClick
				// implementation runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClick_Lcom_fenviren_velrevia_ui_bottommenu_BottomMenuItemViewState_, __args);
			}

		}

		public partial class BottomItemClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the clicked view state given by the listener; there is no setter, so it stays
			/// fixed for the event's lifetime.
			/// </summary>
			global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState item;

			public BottomItemClickEventArgs (global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState item)
			{
				this.item = item;
			}

			public global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState Item {
				get {
					return this.item;
				}
			}
		}

		[global::Android.Runtime.Register ("mono/com/fenviren/velrevia/ui/bottommenu/BottomMenuView_OnBottomItemClickListenerImplementor")]
		internal sealed partial class IOnBottomItemClickListenerImplementor : global::Java.Lang.Object, IOnBottomItemClickListener {

			/// <summary>
			/// The BottomMenuView that created this implementor, reported as the sender of each
			/// event.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast delegate that the event accessors add to and remove from. It is null once
			/// the last handler has been removed.
			/// </summary>
			public EventHandler<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.BottomItemClickEventArgs>? Handler;

			/// <summary>
			/// The base call allocates an instance of the implementor's Java class with its
			/// no-argument signature. The body then runs the Java constructor against the handle
			/// that has now been set.
			/// </summary>
			public IOnBottomItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenviren/velrevia/ui/bottommenu/BottomMenuView_OnBottomItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void OnClick (global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState? item)
			{
				// Copying Handler into a local first means a handler removed between the null
				// check and the call cannot turn the call into a null dereference.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuView.BottomItemClickEventArgs (item!));
			}
#pragma warning restore 0169

			/// <summary>
			/// Used by the event's remove accessor. A true result means no handlers remain, and the
			/// Java listener is then cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnBottomItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuViewStateMapper']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper", DoNotGenerateAcw=true)]
	public sealed partial class BottomMenuViewStateMapper : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the mapper's Java class, through which the constructor and Map are
		/// resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper", typeof (BottomMenuViewStateMapper));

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

		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java mapper instance, with transfer setting ownership of
		/// javaReference.
		/// </summary>
		internal BottomMenuViewStateMapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuViewStateMapper']/constructor[@name='BottomMenuViewStateMapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BottomMenuViewStateMapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object already exists.
			if (Handle != IntPtr.Zero)
				return;
			// The no-argument constructor passes null as the argument pointer because there are no
			// arguments to marshal.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuViewStateMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.domain.bottommenu.BottomMenuItem']]"
		[Register ("map", "(Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;)Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuItemViewState;", "")]
		public unsafe global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState? Map (global::Com.Fenviren.Velrevia.Domain.Bottommenu.BottomMenuItem item)
		{
			// Converts a domain menu item into a view state by calling Java's map directly. A null
			// item reaches Java as null, and the result is nullable because the Java return value
			// may be null.
			const string __id = "map.(Lcom/fenviren/velrevia/domain/bottommenu/BottomMenuItem;)Lcom/fenviren/velrevia/ui/bottommenu/BottomMenuItemViewState;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (item == null ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Takes ownership of the returned local reference and gives back the managed peer
				// for it.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Bottommenu.BottomMenuItemViewState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (item);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.bottommenu']/class[@name='BottomMenuViewStateMapper.WhenMappings']"
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings exposes only the handle constructor, so from C# it can only wrap an
			/// existing Java instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/bottommenu/BottomMenuViewStateMapper$WhenMappings", typeof (WhenMappings));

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

			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps a Java instance under the given ownership; there is no public way to create
			/// one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
