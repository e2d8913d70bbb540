/*
 * Wraps a Java view-swapping class as a managed peer, so C# can call its constructor, three View
 * getters, two replace overloads and restore through JNI, and Java can call back into managed
 * overrides. Calls from C# go through the shared _members table, which looks up each Java method
 * by name and signature and invokes it on the Java object behind this wrapper. Calls from Java
 * arrive at the static n_ methods, whose delegates the Get...Handler methods create on first
 * request; each finds the managed peer for the Java this and forwards to the matching virtual
 * member. An instance gets its Java object either from the View constructor or, through the
 * protected handle constructor, from an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewReplacer", DoNotGenerateAcw=true)]
	public class ViewReplacer : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle held by the shared member table, for internal callers that
		/// need the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, with transfer deciding whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected ViewReplacer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate; it stays null until GetGetCurrentViewHandler first runs, and
		/// is reused after that.
		/// </summary>
		static Delegate cb_getCurrentView;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the CurrentView getter, so the runtime can ask for
		/// this delegate when Java calls getCurrentView.
		/// </summary>
		static Delegate GetGetCurrentViewHandler ()
		{
			if (cb_getCurrentView == null)
				cb_getCurrentView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentView);
			return cb_getCurrentView;
		}

		/// <summary>
		/// Entry point for Java calling getCurrentView; it finds the managed peer without taking
		/// ownership of the Java reference, and returns a fresh local reference to the resulting
		/// View.
		/// </summary>
		static IntPtr n_GetCurrentView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so Java sees a managed subclass's override.
			return JNIEnv.ToLocalJniHandle (__this.CurrentView);
		}
#pragma warning restore 0169

		static Delegate cb_getSourceView;
#pragma warning disable 0169
		static Delegate GetGetSourceViewHandler ()
		{
			if (cb_getSourceView == null)
				cb_getSourceView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceView);
			return cb_getSourceView;
		}

		/// <summary>
		/// Entry point for getSourceView; it works the same way as n_GetCurrentView but reads
		/// SourceView.
		/// </summary>
		static IntPtr n_GetSourceView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SourceView);
		}
#pragma warning restore 0169

		static Delegate cb_getTargetView;
#pragma warning disable 0169
		static Delegate GetGetTargetViewHandler ()
		{
			if (cb_getTargetView == null)
				cb_getTargetView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTargetView);
			return cb_getTargetView;
		}

		/// <summary>
		/// Entry point for getTargetView; it works the same way but reads TargetView.
		/// </summary>
		static IntPtr n_GetTargetView (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetView);
		}
#pragma warning restore 0169

		static Delegate cb_replace_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetReplace_Landroid_view_View_Handler ()
		{
			if (cb_replace_Landroid_view_View_ == null)
				cb_replace_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Replace_Landroid_view_View_);
			return cb_replace_Landroid_view_View_;
		}

		/// <summary>
		/// Wraps both the receiver and the View argument without taking ownership, because the Java
		/// caller still owns those references.
		/// </summary>
		static void n_Replace_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetView)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			__this.Replace (targetView);
		}
#pragma warning restore 0169

		static Delegate cb_replace_I;
#pragma warning disable 0169
		static Delegate GetReplace_IHandler ()
		{
			if (cb_replace_I == null)
				cb_replace_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Replace_I);
			return cb_replace_I;
		}

		/// <summary>
		/// The resource id is a plain int, so it passes straight through with no wrapping.
		/// </summary>
		static void n_Replace_I (IntPtr jnienv, IntPtr native__this, int targetViewResID)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Replace (targetViewResID);
		}
#pragma warning restore 0169

		static Delegate cb_restore;
#pragma warning disable 0169
		static Delegate GetRestoreHandler ()
		{
			if (cb_restore == null)
				cb_restore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Restore);
			return cb_restore;
		}

		/// <summary>
		/// Entry point for Java calling restore; it takes no arguments and forwards to the virtual
		/// Restore.
		/// </summary>
		static void n_Restore (IntPtr jnienv, IntPtr native__this)
		{
			global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer __this = global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Common.Skeleton.ViewReplacer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restore ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/constructor[@name='ViewReplacer' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe ViewReplacer (global::Android.Views.View sourceView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object already exists, so the
			// constructor returns early rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single View parameter in the (Landroid/view/View;)V
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null sourceView is passed to Java as a null reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((sourceView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sourceView).Handle);
				// Passing GetType() lets a managed subclass have its own Java class instantiated
				// instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", GetType (), __args);
				// Binds the new local reference to this wrapper, which takes ownership of it. This
				// must happen before FinishCreateInstance so the peer is attached when
				// construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps sourceView reachable until the JNI call returns, so its handle is not
				// released while Java is still reading it.
				GC.KeepAlive (sourceView);
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class; every member above resolves its Java method
		/// through it by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/common/skeleton/ViewReplacer", typeof (ViewReplacer));
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='getCurrentView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View CurrentView {
			[Register ("getCurrentView", "()Landroid/view/View;", "GetGetCurrentViewHandler")]
			get {
				// The call returns a local reference, and TransferLocalRef lets the View wrapper
				// take it over and release it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='getSourceView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View SourceView {
			[Register ("getSourceView", "()Landroid/view/View;", "GetGetSourceViewHandler")]
			get {
				// Same pattern as CurrentView, calling getSourceView on the Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSourceView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='getTargetView' and count(parameter)=0]"
		public virtual unsafe global::Android.Views.View TargetView {
			[Register ("getTargetView", "()Landroid/view/View;", "GetGetTargetViewHandler")]
			get {
				// Same pattern, calling getTargetView on the Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTargetView.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("replace", "(Landroid/view/View;)V", "GetReplace_Landroid_view_View_Handler")]
		public virtual unsafe void Replace (global::Android.Views.View targetView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in the constructor, a null targetView becomes a null JNI reference.
				__args [0] = new JniArgumentValue ((targetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				// Invoked virtually, so an override in a Java subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("replace.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps targetView alive until the call returns.
				GC.KeepAlive (targetView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='replace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("replace", "(I)V", "GetReplace_IHandler")]
		public virtual unsafe void Replace (int targetViewResID)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int carries no object reference, so this overload needs no try/finally or
			// KeepAlive.
			__args [0] = new JniArgumentValue (targetViewResID);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("replace.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.common.skeleton']/class[@name='ViewReplacer']/method[@name='restore' and count(parameter)=0]"
		[Register ("restore", "()V", "GetRestoreHandler")]
		public virtual unsafe void Restore ()
		{
			// restore takes no parameters, so no argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("restore.()V", this, null);
		}
	}
}
