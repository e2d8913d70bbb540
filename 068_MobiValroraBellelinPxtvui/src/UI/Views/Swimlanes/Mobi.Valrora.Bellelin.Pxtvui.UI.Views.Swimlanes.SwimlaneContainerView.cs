/*
 * Exposes a Java LinearLayout subclass to .NET so managed code can create it and call its swimlane
 * methods. Each public method sends its call over JNI to the Java method named in its Register
 * attribute. The static n_ methods carry calls the other way, from Java into the managed virtual
 * methods, so a .NET subclass override runs when Java invokes them. The static _members table is
 * shared by all instances and does the JNI class and method lookups. The constructors build the
 * Java object in a fixed order: StartCreateInstance, then SetHandle, then FinishCreateInstance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneContainerView", DoNotGenerateAcw=true)]
	public partial class SwimlaneContainerView : global::Android.Widget.LinearLayout {
		/// <summary>
		/// Peer member table keyed by the JNI class name; every constructor and method call below
		/// resolves its Java method through it, so the name must match the Java class exactly or
		/// the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneContainerView", typeof (SwimlaneContainerView));

		/// <summary>
		/// Raw JNI class reference for this Java class; `new` hides the class_ref inherited from
		/// LinearLayout so code in this type gets its own class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the JNI call helpers which class and managed
		/// type this wrapper declares, so they can tell an instance of this exact type from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists instead of creating one;
		/// transfer says whether this peer takes over the passed reference.
		/// </summary>
		protected SwimlaneContainerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/constructor[@name='SwimlaneContainerView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SwimlaneContainerView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, for example
			// when Java created it first, so creating a second one would leave the first unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments live on the stack for the JNI call only; a null context is passed as a
				// null Java reference rather than throwing here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() is passed so that, for a managed subclass, the Java class registered
				// for that subclass is instantiated instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that any callback the Java constructor makes back into managed code finds this
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle went to Java, so this keeps the managed context reachable
				// until the JNI call has returned.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/constructor[@name='SwimlaneContainerView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SwimlaneContainerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation path as the one-argument constructor, with the attribute set passed as
			// a second argument.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null attrs is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/constructor[@name='SwimlaneContainerView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SwimlaneContainerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation path, adding the default style attribute.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// The int goes by value, so unlike the two objects it needs no KeepAlive in the
				// finally block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/constructor[@name='SwimlaneContainerView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe SwimlaneContainerView (global::Android.Content.Context context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation path, adding both default style arguments.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				__args [2] = new JniArgumentValue (defStyleAttr);
				// Passed by value like defStyleAttr.
				__args [3] = new JniArgumentValue (defStyleRes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed addSkeletons callback, built on first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_addSkeletons;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AddSkeletons; the runtime calls it
		/// when it binds the native method for a Java class that routes addSkeletons to managed
		/// code.
		/// </summary>
		static Delegate GetAddSkeletonsHandler ()
		{
			if (cb_addSkeletons == null)
				cb_addSkeletons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddSkeletons);
			return cb_addSkeletons;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java `this` without taking over
		/// the reference, then calls the virtual AddSkeletons so that a subclass override runs.
		/// </summary>
		static void n_AddSkeletons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddSkeletons ();
		}
#pragma warning restore 0169

		static Delegate? cb_getSwimlaneAbsoluteY_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, for the getSwimlaneAbsoluteY callback.
		/// </summary>
		static Delegate GetGetSwimlaneAbsoluteY_Ljava_lang_String_Handler ()
		{
			if (cb_getSwimlaneAbsoluteY_Ljava_lang_String_ == null)
				cb_getSwimlaneAbsoluteY_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetSwimlaneAbsoluteY_Ljava_lang_String_);
			return cb_getSwimlaneAbsoluteY_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a .NET string and returns the managed result to Java
		/// unchanged as a JNI int.
		/// </summary>
		static int n_GetSwimlaneAbsoluteY_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlaneId)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swimlaneId = global::Android.Runtime.JNIEnv.GetString (native_swimlaneId, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetSwimlaneAbsoluteY (swimlaneId);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_removeSkeletons;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation, for the removeSkeletons callback.
		/// </summary>
		static Delegate GetRemoveSkeletonsHandler ()
		{
			if (cb_removeSkeletons == null)
				cb_removeSkeletons = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveSkeletons);
			return cb_removeSkeletons;
		}

		/// <summary>
		/// Entry point from Java for removeSkeletons; works like n_AddSkeletons.
		/// </summary>
		static void n_RemoveSkeletons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSkeletons ();
		}
#pragma warning restore 0169

		static Delegate? cb_updateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for updateSwimlanes; the delegate signature takes three object references
		/// after the JNI env and `this`.
		/// </summary>
		static Delegate GetUpdateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_Handler ()
		{
			if (cb_updateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_ == null)
				cb_updateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_UpdateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_);
			return cb_updateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_;
		}

		/// <summary>
		/// Wraps the Java list handle as a JavaList of Swimlane and resolves both listeners to
		/// their managed peers; none of the references is taken over, and the null-forgiving
		/// operators mean no null check happens here.
		/// </summary>
		static void n_UpdateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_swimlanes, IntPtr native_onSwimlaneItemClickListener, IntPtr native_showAllClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.SwimlaneContainerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var swimlanes = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane>.FromJniHandle (native_swimlanes, JniHandleOwnership.DoNotTransfer)!;
			var onSwimlaneItemClickListener = global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener> (native_onSwimlaneItemClickListener, JniHandleOwnership.DoNotTransfer)!;
			var showAllClickListener = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener> (native_showAllClickListener, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSwimlanes (swimlanes, onSwimlaneItemClickListener, showAllClickListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/method[@name='addSkeletons' and count(parameter)=0]"
		[Register ("addSkeletons", "()V", "GetAddSkeletonsHandler")]
		public virtual unsafe void AddSkeletons ()
		{
			// Calls Java addSkeletons with no arguments; the helper dispatches virtually or
			// non-virtually depending on whether this instance is a managed subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addSkeletons.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/method[@name='getSwimlaneAbsoluteY' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSwimlaneAbsoluteY", "(Ljava/lang/String;)I", "GetGetSwimlaneAbsoluteY_Ljava_lang_String_Handler")]
		public virtual unsafe int GetSwimlaneAbsoluteY (string? swimlaneId)
		{
			// Creates a JNI local reference for the string; the finally block deletes it whether
			// or not the Java call throws.
			IntPtr native_swimlaneId = JNIEnv.NewString (swimlaneId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_swimlaneId);
				// The returned int is whatever the Java method computes for that id; nothing here
				// checks or changes it.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getSwimlaneAbsoluteY.(Ljava/lang/String;)I", this, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_swimlaneId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/method[@name='removeSkeletons' and count(parameter)=0]"
		[Register ("removeSkeletons", "()V", "GetRemoveSkeletonsHandler")]
		public virtual unsafe void RemoveSkeletons ()
		{
			// Calls Java removeSkeletons; dispatch works as in AddSkeletons.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeSkeletons.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes']/class[@name='SwimlaneContainerView']/method[@name='updateSwimlanes' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;mobi.valrora.bellelin.pxtvui.models.swimlanes.Swimlane&gt;'] and parameter[2][@type='mobi.valrora.bellelin.pxtvui.ui.views.swimlanes.SwimlaneItemClickListener'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.ui.common.listeners.ShowAllClickListener']]"
		[Register ("updateSwimlanes", "(Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener;Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener;)V", "GetUpdateSwimlanes_Ljava_util_List_Lmobi_valrora_bellelin_pxtvui_ui_views_swimlanes_SwimlaneItemClickListener_Lmobi_valrora_bellelin_pxtvui_ui_common_listeners_ShowAllClickListener_Handler")]
		public virtual unsafe void UpdateSwimlanes (global::System.Collections.Generic.IList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane>? swimlanes, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Views.Swimlanes.ISwimlaneItemClickListener? onSwimlaneItemClickListener, global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Listeners.IShowAllClickListener? showAllClickListener)
		{
			// Converts the managed list into a Java list local reference that is deleted in the
			// finally block after the call.
			IntPtr native_swimlanes = global::Android.Runtime.JavaList<global::Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes.Swimlane>.ToLocalJniHandle (swimlanes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_swimlanes);
				// The explicit cast means a non-null listener must derive from Java.Lang.Object,
				// or this line throws InvalidCastException before the Java call is made.
				__args [1] = new JniArgumentValue ((onSwimlaneItemClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSwimlaneItemClickListener).Handle);
				__args [2] = new JniArgumentValue ((showAllClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) showAllClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSwimlanes.(Ljava/util/List;Lmobi/valrora/bellelin/pxtvui/ui/views/swimlanes/SwimlaneItemClickListener;Lmobi/valrora/bellelin/pxtvui/ui/common/listeners/ShowAllClickListener;)V", this, __args);
			} finally {
				// Deletes only the local reference created here; the KeepAlive calls then keep the
				// managed arguments reachable until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_swimlanes);
				GC.KeepAlive (swimlanes);
				GC.KeepAlive (onSwimlaneItemClickListener);
				GC.KeepAlive (showAllClickListener);
			}
		}

	}
}
