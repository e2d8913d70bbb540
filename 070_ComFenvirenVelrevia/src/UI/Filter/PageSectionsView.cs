/*
 * Lets C# code drive and subclass a Java filter view built on ConstraintLayout by forwarding each
 * member across JNI. Calls from C# pack their arguments into JNI values, invoke the Java method by
 * name and signature through the shared _members table, and keep managed arguments alive until the
 * call returns. Methods Java may call back (getLayoutResId, onMarkerClicked, restoreOriginal,
 * saveOriginal and the three Callbacks methods) each have a lazily built delegate and a static n_
 * entry point. Each entry point finds the managed object for the Java handle and runs its C#
 * member. ICallbacksInvoker lets C# call a Java-side Callbacks object, and FilterItem wraps a Java
 * object holding a challenger item and a marker-type item, which ToList accepts and turns into a
 * list of SectionItem.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Fenviren.Velrevia.UI.Filter.Entity;
using Com.Fenviren.Velrevia.UI.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Fenviren.Velrevia.UI.Filter
{
    /// <summary>
    /// Abstract widget that represents grouped by sections filters view.
    /// </summary>
    [Register ("com/fenviren/velrevia/ui/filter/PageSectionsView", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.fenviren.velrevia.ui.filter.entity.SectionItem"})]
    public abstract class PageSectionsView : ConstraintLayout
    {
        // Cached delegate for the Java-to-C# route of getLayoutResId. It stays null until the
        // runtime first asks GetGetLayoutResIdHandler for it, and the same delegate is then
        // reused.
        static Delegate cb_getLayoutResId;
#pragma warning disable 0169
        // Named as the connector in the Register attribute on LayoutResId, so the runtime calls it
        // when wiring Java's getLayoutResId to managed code. The static method is wrapped through
        // JNINativeWrapper before Java may call it.
        static Delegate GetGetLayoutResIdHandler ()
        {
            if (cb_getLayoutResId == null)
                cb_getLayoutResId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutResId);
            return cb_getLayoutResId;
        }

        // Java calls this with its environment and its own object handle. DoNotTransfer is used
        // because that handle belongs to the Java caller. The value returned is whatever the
        // managed subclass's LayoutResId override gives.
        static int n_GetLayoutResId (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Filter.PageSectionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutResId;
        }
#pragma warning restore 0169

		// One peer table per bound Java class, keyed by its JNI name. Every CreateInstance and
		// Invoke call below resolves the Java class and method IDs through it, and ManagedPeerType
		// names the C# type matching that class exactly.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/filter/PageSectionsView", typeof (PageSectionsView));

		// Raw JNI class handle of the Java PageSectionsView class, taken from the same peer table
		// that the instance calls use.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this type's own table, so member lookups resolve against the Java
		// PageSectionsView class and not against ConstraintLayout.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// ThresholdClass and ThresholdType mark PageSectionsView as the boundary type. The runtime
		// compares an object's actual type with ThresholdType to tell a managed subclass from a
		// plain wrapper.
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

		// Used by the runtime to wrap a Java object that already exists, for example one returned
		// from a Java call. The transfer value says what the wrapper does with the given
		// reference.
		protected PageSectionsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/constructor[@name='PageSectionsView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PageSectionsView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached before this body runs.
			// Returning keeps the constructor from creating a second Java instance for the same
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack for this call only. A null context reaches
				// Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// Passing GetType() makes a managed subclass be created through its own Java
				// counterpart class, not plain PageSectionsView.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// SetHandle takes over the local reference from StartCreateInstance and keeps it
				// as this object's handle, so that reference is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same signature and argument block as StartCreateInstance. Together with
				// SetHandle between them, the two calls complete construction in this order.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only context's raw handle went to Java, so the managed object is kept reachable
				// until the call returns. Otherwise it could be collected while the call is still
				// running.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/constructor[@name='PageSectionsView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PageSectionsView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the one-argument constructor: an already attached Java peer leaves
			// nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// A null attrs is passed as a Java null. Both context and attrs are held alive in
				// the finally block below.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/constructor[@name='PageSectionsView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PageSectionsView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				// defStyleAttr is a plain int copied into the argument, so unlike context and
				// attrs it needs no KeepAlive.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='getCallbacks' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks Callbacks {
			[Register ("getCallbacks", "()Lcom/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks;", "")]
			get {
				// Calls the Java getter nonvirtually, so a Java subclass override of getCallbacks
				// is not used. GetObject takes over the returned local reference and yields the
				// managed implementation already tied to that Java object, or wraps it in
				// ICallbacksInvoker, or returns null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCallbacks.()Lcom/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCallbacks", "(Lcom/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The cast requires each ICallbacks passed here to derive from
					// Java.Lang.Object; any other implementation throws InvalidCastException. A
					// null value is passed to setCallbacks as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCallbacks.(Lcom/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='getClosePicker' and count(parameter)=0]"
		protected unsafe global::Android.Views.View ClosePicker {
			[Register ("getClosePicker", "()Landroid/view/View;", "")]
			get {
				// Protected access for subclasses to a child view. Each read crosses JNI, and
				// GetObject returns the existing managed wrapper for that Java view if one is
				// registered.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClosePicker.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='getLayoutResId' and count(parameter)=0]"
		protected abstract int LayoutResId {
			// Each concrete subclass must supply this. Java reads it through
			// GetGetLayoutResIdHandler and n_GetLayoutResId, so the value can be requested from
			// the Java side, not only from C#.
			[Register ("getLayoutResId", "()I", "GetGetLayoutResIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='getPickerPageIndicator' and count(parameter)=0]"
		protected unsafe global::Com.Fenviren.Velrevia.UI.Widget.VelreViaCirclePageIndicator PickerPageIndicator {
			[Register ("getPickerPageIndicator", "()Lcom/fenviren/velrevia/ui/widget/VelreViaCirclePageIndicator;", "")]
			get {
				// Same nonvirtual getter pattern, with the Java result wrapped as
				// VelreViaCirclePageIndicator.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Widget.VelreViaCirclePageIndicator> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPickerPageIndicator.()Lcom/fenviren/velrevia/ui/widget/VelreViaCirclePageIndicator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='getPickerRecycler' and count(parameter)=0]"
		protected unsafe global::AndroidX.RecyclerView.Widget.RecyclerView PickerRecycler {
			[Register ("getPickerRecycler", "()Landroidx/recyclerview/widget/RecyclerView;", "")]
			get {
				// Same pattern for the picker's RecyclerView. A Java null result gives null here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPickerRecycler.()Landroidx/recyclerview/widget/RecyclerView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for Java's onMarkerClicked calls. It is created on first request and
		// then reused.
		static Delegate cb_onMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_;
#pragma warning disable 0169
		static Delegate GetOnMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Handler ()
		{
			if (cb_onMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_ == null)
				cb_onMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_);
			return cb_onMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_;
		}

		// Java types this parameter as T bounded by SectionItem, so the managed side receives the
		// item as plain Java.Lang.Object. Both handles belong to the Java caller, hence
		// DoNotTransfer.
		static void n_OnMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerClicked (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='onMarkerClicked' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.filter.entity.SectionItem']]"
		[Register ("onMarkerClicked", "(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;)V", "GetOnMarkerClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Handler")]
		public virtual unsafe void OnMarkerClicked (global::Java.Lang.Object item)
		{
			// ToLocalJniHandle makes a new local reference for the item, or zero for null. The
			// finally block deletes it, so repeated calls do not pile up entries in the JNI local
			// reference table.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				// A virtual invoke reaches Java's own onMarkerClicked, or a Java override of it.
				// For a managed subclass, the runtime uses the threshold type to call the Java
				// base method, so a C# override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onMarkerClicked.(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
				global::System.GC.KeepAlive (item);
			}
		}

		static Delegate cb_restoreOriginal;
#pragma warning disable 0169
		static Delegate GetRestoreOriginalHandler ()
		{
			if (cb_restoreOriginal == null)
				cb_restoreOriginal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreOriginal);
			return cb_restoreOriginal;
		}

		// Runs the managed RestoreOriginal for the object Java called on. A C# override therefore
		// takes effect when Java invokes restoreOriginal.
		static void n_RestoreOriginal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestoreOriginal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='restoreOriginal' and count(parameter)=0]"
		[Register ("restoreOriginal", "()V", "GetRestoreOriginalHandler")]
		protected virtual unsafe void RestoreOriginal ()
		{
			// No arguments, so null is passed as the argument block. Dispatch follows the same
			// virtual rules as OnMarkerClicked.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("restoreOriginal.()V", this, null);
		}

		static Delegate cb_saveOriginal;
#pragma warning disable 0169
		static Delegate GetSaveOriginalHandler ()
		{
			if (cb_saveOriginal == null)
				cb_saveOriginal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SaveOriginal);
			return cb_saveOriginal;
		}

		// Java-side entry for saveOriginal. It resolves the managed peer without owning the handle
		// and runs its SaveOriginal.
		static void n_SaveOriginal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SaveOriginal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='saveOriginal' and count(parameter)=0]"
		[Register ("saveOriginal", "()V", "GetSaveOriginalHandler")]
		protected virtual unsafe void SaveOriginal ()
		{
			// An override that still needs the Java behaviour must call base, because this call is
			// what reaches the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("saveOriginal.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='setItems' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
		[Register ("setItems", "(Ljava/util/List;)V", "")]
		public unsafe void SetItems (global::System.Collections.IList items)
		{
			// Converts the managed list into a java.util.List local reference, with null becoming
			// a Java null. The reference is deleted in the finally block after the call.
			IntPtr native_items = Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				// Nonvirtual, so setItems cannot be overridden from C#. The elements are expected
				// to match the Java element type T, which is bounded by SectionItem.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setItems.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/method[@name='toList' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.filter.PageSectionsView.FilterItem']]"
		[Register ("toList", "(Lcom/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem;)Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.UI.Filter.Entity.SectionItem> ToList (global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.FilterItem _this_toList)
		{
			// The FilterItem argument is passed by its handle, or as a Java null when it is null,
			// and it is kept alive until the call ends.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_this_toList == null) ? IntPtr.Zero : _this_toList.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("toList.(Lcom/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem;)Ljava/util/List;", this, __args);
				// FromJniHandle takes over the returned local reference and presents it as a
				// managed IList of SectionItem.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.UI.Filter.Entity.SectionItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_this_toList);
			}
		}

		// Wraps a Java object implementing PageSectionsView.Callbacks, so C# can call its three
		// methods. The interface's Register attribute names this type, and it holds the static n_
		// entry points used when a managed class implements ICallbacks.
		[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks", DoNotGenerateAcw=true)]
		internal class ICallbacksInvoker : global::Java.Lang.Object, ICallbacks {
#pragma warning disable 0169
			/// <summary>
			/// Class handle of the Callbacks interface itself, used only by Validate. It differs
			/// from the per-instance class_ref below, which is the concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
#pragma warning restore 0169

			/// <summary>
			/// Peer table for the Callbacks interface. Its managed type is ICallbacksInvoker.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks", typeof (ICallbacksInvoker));

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. Method IDs are
			/// looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the concrete class held in class_ref, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed ICallbacks already tied to the handle, or a new wrapper. It
			/// hides the inherited GetObject so callers get the interface type.
			/// </summary>
			public static new ICallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so a wrong handle is rejected before any
			/// wrapper exists. For example, a handle to a java.lang.String gives "Unable to convert
			/// instance of type 'java.lang.String' to type '...PageSectionsView.Callbacks'".
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.filter.PageSectionsView.Callbacks"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference and zeroes the field, so a second Dispose does
			/// not delete the same reference twice. Base disposal of the object handle comes last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is only valid during the current JNI
			/// call. It is promoted to a global reference for class_ref, and the local one is then
			/// deleted.
			/// </summary>
			public ICallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				var lref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (lref);
				JNIEnv.DeleteLocalRef (lref);
			}

			/// <summary>
			/// Cached delegate for onCloseClick when a managed class implements ICallbacks. The
			/// interface's Register attribute points the runtime at GetOnCloseClickHandler on this
			/// invoker type.
			/// </summary>
			static Delegate cb_onCloseClick;
#pragma warning disable 0169
			static Delegate GetOnCloseClickHandler ()
			{
				if (cb_onCloseClick == null)
					cb_onCloseClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCloseClick);
				return cb_onCloseClick;
			}

			/// <summary>
			/// Finds the managed ICallbacks tied to the Java handle and runs its OnCloseClick.
			/// </summary>
			static void n_OnCloseClick (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnCloseClick ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache. Zero means not yet looked up; the first call fills it from
			/// class_ref, and later calls reuse it.
			/// </summary>
			IntPtr id_onCloseClick;
			public void OnCloseClick ()
			{
				if (id_onCloseClick == IntPtr.Zero)
					id_onCloseClick = JNIEnv.GetMethodID (class_ref, "onCloseClick", "()V");
				// CallVoidMethod dispatches virtually, so the Java object's own onCloseClick
				// implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onCloseClick);
			}

			static Delegate cb_onConfirm_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnConfirm_Ljava_util_List_Handler ()
			{
				if (cb_onConfirm_Ljava_util_List_ == null)
					cb_onConfirm_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfirm_Ljava_util_List_);
				return cb_onConfirm_Ljava_util_List_;
			}

			static void n_OnConfirm_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appliedFilters)
			{
				global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java list without owning its reference, because the handle
				// belongs to the Java caller.
				global::System.Collections.IList appliedFilters = global::Android.Runtime.JavaList.FromJniHandle (native_appliedFilters, JniHandleOwnership.DoNotTransfer);
				__this.OnConfirm (appliedFilters);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onConfirm(List), looked up lazily on the concrete class like
			/// id_onCloseClick.
			/// </summary>
			IntPtr id_onConfirm_Ljava_util_List_;
			public unsafe void OnConfirm (global::System.Collections.IList appliedFilters)
			{
				if (id_onConfirm_Ljava_util_List_ == IntPtr.Zero)
					id_onConfirm_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onConfirm", "(Ljava/util/List;)V");
				// The managed list becomes a new local Java list reference, which is deleted right
				// after the call returns.
				IntPtr native_appliedFilters = Android.Runtime.JavaList.ToLocalJniHandle (appliedFilters);
				// This path uses JValue arguments with JNIEnv.CallVoidMethod instead of the peer
				// table, because the concrete class is only known per instance.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_appliedFilters);
				JNIEnv.CallVoidMethod  (Handle, id_onConfirm_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_appliedFilters);
			}

			static Delegate cb_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_Handler ()
			{
				if (cb_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_ == null)
					cb_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_);
				return cb_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_;
			}

			static void n_OnItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_selectedFilters)
			{
				global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.ICallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java types the item as T, so it arrives as Java.Lang.Object. The list of
				// selected filters is wrapped beside it, and neither reference is owned here.
				global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IList selectedFilters = global::Android.Runtime.JavaList.FromJniHandle (native_selectedFilters, JniHandleOwnership.DoNotTransfer);
				__this.OnItemClicked (item, selectedFilters);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID of onItemClicked(SectionItem, List), filled on first use from class_ref.
			/// </summary>
			IntPtr id_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_;
			public unsafe void OnItemClicked (global::Java.Lang.Object item, global::System.Collections.IList selectedFilters)
			{
				if (id_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_ == IntPtr.Zero)
					id_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onItemClicked", "(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;Ljava/util/List;)V");
				// Both arguments get fresh local references, null becoming zero. The two
				// DeleteLocalRef calls after the call release them.
				IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
				IntPtr native_selectedFilters = Android.Runtime.JavaList.ToLocalJniHandle (selectedFilters);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_item);
				__args [1] = new JValue (native_selectedFilters);
				// Argument order must match the JNI signature: item first, then the
				// selected-filters list.
				JNIEnv.CallVoidMethod  (Handle, id_onItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_item);
				JNIEnv.DeleteLocalRef (native_selectedFilters);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/interface[@name='PageSectionsView.Callbacks']"
		[Register ("com/fenviren/velrevia/ui/filter/PageSectionsView$Callbacks", "", "Com.Fenviren.Velrevia.UI.Filter.PageSectionsView/ICallbacksInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.fenviren.velrevia.ui.filter.entity.SectionItem"})]
		public interface ICallbacks : IJavaObject, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/interface[@name='PageSectionsView.Callbacks']/method[@name='onCloseClick' and count(parameter)=0]"
			[Register ("onCloseClick", "()V", "GetOnCloseClickHandler:Com.Fenviren.Velrevia.UI.Filter.PageSectionsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnCloseClick ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/interface[@name='PageSectionsView.Callbacks']/method[@name='onConfirm' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;T&gt;']]"
			[Register ("onConfirm", "(Ljava/util/List;)V", "GetOnConfirm_Ljava_util_List_Handler:Com.Fenviren.Velrevia.UI.Filter.PageSectionsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnConfirm (global::System.Collections.IList appliedFilters);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView']/interface[@name='PageSectionsView.Callbacks']/method[@name='onItemClicked' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.util.List&lt;T&gt;']]"
			[Register ("onItemClicked", "(Lcom/fenviren/velrevia/ui/filter/entity/SectionItem;Ljava/util/List;)V", "GetOnItemClicked_Lcom_fenviren_velrevia_ui_filter_entity_SectionItem_Ljava_util_List_Handler:Com.Fenviren.Velrevia.UI.Filter.PageSectionsView/ICallbacksInvoker, VelreVia.Bindings")]
			void OnItemClicked (global::Java.Lang.Object item, global::System.Collections.IList selectedFilters);

		}

		// Wraps a Java final class that carries a challenger section item and a marker-type
		// selection item. component1, component2 and copy expose those two parts in that fixed
		// order.
		[Register ("com/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem", DoNotGenerateAcw=true)]
		public sealed /* final */ class FilterItem : global::Java.Lang.Object {
			/// <summary>
			/// FilterItem's own peer table, separate from the outer class's, so its method lookups
			/// go to the nested Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem", typeof (FilterItem));

			internal static IntPtr class_ref {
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
			/// Internal wrap constructor, used by GetObject when a Java FilterItem handle such as
			/// the result of Copy must become a managed object.
			/// </summary>
			internal FilterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem Component1 ()
			{
				// Returns the first part, typed as ChallengerSectionItem; it reads the same Java
				// state as Challenger.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem Component2 ()
			{
				// Returns the second part, typed as MarkerTypeSelectionItem; it reads the same
				// Java state as MarkerType.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.ui.filter.entity.ChallengerSectionItem'] and parameter[2][@type='com.fenviren.velrevia.ui.filter.entity.MarkerTypeSelectionItem']]"
			[Register ("copy", "(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)Lcom/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem;", "")]
			public unsafe global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.FilterItem Copy (global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem challenger, global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem markerType)
			{
				// Either argument may be null and is then passed as a Java null. The result is
				// whatever FilterItem Java's copy returns, wrapped after taking over its local
				// reference.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : challenger.Handle);
					__args [1] = new JniArgumentValue ((markerType == null) ? IntPtr.Zero : markerType.Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)Lcom/fenviren/velrevia/ui/filter/PageSectionsView$FilterItem;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.PageSectionsView.FilterItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (challenger);
					global::System.GC.KeepAlive (markerType);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/method[@name='getChallenger' and count(parameter)=0]"
			public unsafe global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem Challenger {
				// Getter reads Java's challenger through a nonvirtual call. A Java null gives
				// null.
				[Register ("getChallenger", "()Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;", "")]
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getChallenger.()Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Setter passes the value's handle, or a Java null, and keeps the value alive
				// until setChallenger returns.
				[Register ("setChallenger", "(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;)V", "")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setChallenger.(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/method[@name='getMarkerType' and count(parameter)=0]"
			public unsafe global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem MarkerType {
				[Register ("getMarkerType", "()Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;", "")]
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMarkerType.()Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Same setter pattern for the marker type. A null value is passed as a Java null.
				[Register ("setMarkerType", "(Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)V", "")]
				set {
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMarkerType.(Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/constructor[@name='PageSectionsView.FilterItem' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe FilterItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same attach guard as the view constructors. With no arguments, a null argument
				// block is passed to both creation calls.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.ui.filter']/class[@name='PageSectionsView.FilterItem']/constructor[@name='PageSectionsView.FilterItem' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.ui.filter.entity.ChallengerSectionItem'] and parameter[2][@type='com.fenviren.velrevia.ui.filter.entity.MarkerTypeSelectionItem']]"
			[Register (".ctor", "(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)V", "")]
			public unsafe FilterItem (global::Com.Fenviren.Velrevia.UI.Filter.Entity.ChallengerSectionItem challenger, global::Com.Fenviren.Velrevia.UI.Filter.Entity.MarkerTypeSelectionItem markerType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Two-part constructor. Null parts are sent as Java nulls, and both parts are held
				// alive until construction finishes.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((challenger == null) ? IntPtr.Zero : challenger.Handle);
					__args [1] = new JniArgumentValue ((markerType == null) ? IntPtr.Zero : markerType.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/ui/filter/entity/ChallengerSectionItem;Lcom/fenviren/velrevia/ui/filter/entity/MarkerTypeSelectionItem;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (challenger);
					global::System.GC.KeepAlive (markerType);
				}
			}

		}
	}
}
