using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Fenviren.Velrevia.UI.Util.Viewrenderer {
	/// <summary>
	/// The third Register argument names the invoker type the runtime uses to wrap a Java object
	/// that implements this interface but has no managed class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer", "", "Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker")]
	public interface IViewRenderer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// RootView maps to the getRootView and setRootView methods of the Java interface.
		/// </summary>
		global::Android.Views.View RootView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']/method[@name='getRootView' and count(parameter)=0]"
			[Register ("getRootView", "()Landroid/view/View;", "GetGetRootViewHandler:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker, VelreVia.Bindings")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']/method[@name='setRootView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setRootView", "(Landroid/view/View;)V", "GetSetRootView_Landroid_view_View_Handler:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker, VelreVia.Bindings")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']/method[@name='buildViewRenderInfo' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.tutorial2.ViewInfo']]"
		[Register ("buildViewRenderInfo", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Lcom/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo;", "GetBuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker, VelreVia.Bindings")]
		global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.RenderedViewInfo BuildViewRenderInfo (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo viewInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']/method[@name='getViewVisibility' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.tutorial2.ViewInfo']]"
		[Register ("getViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Ljava/lang/Integer;", "GetGetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker, VelreVia.Bindings")]
		global::Java.Lang.Integer GetViewVisibility (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']/method[@name='setViewVisibility' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.ui.tutorial2.ViewInfo'] and parameter[2][@type='int']]"
		[Register ("setViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;I)V", "GetSetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_IHandler:Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker, VelreVia.Bindings")]
		void SetViewVisibility (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo viewInfo, int visibility);

	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper being generated, because the Java interface
	/// already exists and this class only calls into it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer", DoNotGenerateAcw=true)]
	internal class IViewRendererInvoker : global::Java.Lang.Object, IViewRenderer {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer");

		IntPtr class_ref;

		public static IViewRenderer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// GetObject reuses an existing managed peer for the handle if there is one, and
			// applies the transfer rule to decide who now owns the JNI reference.
			return global::Java.Lang.Object.GetObject<IViewRenderer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A failed instance check throws InvalidCastException that names the actual Java
			// class, instead of binding a managed interface to an object that cannot answer its
			// methods.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.util.viewrenderer.ViewRenderer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is released only once. Resetting it to zero makes a
			// second Dispose a no-op instead of deleting the reference twice. The base Dispose
			// runs last, after the owned reference is released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so a handle of the wrong Java type is
		/// rejected before the base object takes ownership of it.
		/// </summary>
		public IViewRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current native
			// frame. The next line promotes it to a global reference so it survives across calls,
			// and the local one is deleted at once so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRootView;
#pragma warning disable 0169
		static Delegate GetGetRootViewHandler ()
		{
			// Each delegate is created lazily and cached in a static field. This keeps the
			// marshaling delegate reachable for as long as native code may call it. The
			// check-then-set is not locked, so two threads can each build a delegate, and the last
			// one stored is kept.
			if (cb_getRootView == null)
				cb_getRootView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootView);
			return cb_getRootView;
		}

		static IntPtr n_GetRootView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java code still owns the this handle. The managed side only
			// borrows it during the callback and must not release it.
			global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for the JNI caller to own, so the
			// managed RootView object keeps its own reference and is not released by the return.
			return JNIEnv.ToLocalJniHandle (__this.RootView);
		}
#pragma warning restore 0169

		static Delegate cb_setRootView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetRootView_Landroid_view_View_Handler ()
		{
			if (cb_setRootView_Landroid_view_View_ == null)
				cb_setRootView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRootView_Landroid_view_View_);
			return cb_setRootView_Landroid_view_View_;
		}

		static void n_SetRootView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_p0_jls = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The object is recast through JavaCast so that a peer created as a plain Java object
			// still ends up with the managed View type. A null handle is not checked before this
			// cast.
			global::Android.Views.View p0 = (global::Android.Views.View) native_p0_jls.JavaCast<global::Java.Lang.Object> ();;
			__this.RootView = p0;
		}
#pragma warning restore 0169

		static Delegate cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
#pragma warning disable 0169
		static Delegate GetBuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler ()
		{
			if (cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == null)
				cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_);
			return cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		}

		static IntPtr n_BuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo)
		{
			global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_viewInfo_jls = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			// This uses the same recast as the root view setter, so the ViewInfo argument has a
			// usable managed type before it is passed to the implementation.
			global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo viewInfo = (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo) native_viewInfo_jls.JavaCast<global::Java.Lang.Object> ();;
			return JNIEnv.ToLocalJniHandle (__this.BuildViewRenderInfo (viewInfo));
		}
#pragma warning restore 0169

		static Delegate cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
#pragma warning disable 0169
		static Delegate GetGetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler ()
		{
			if (cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == null)
				cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_);
			return cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		}

		static IntPtr n_GetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_p0_jls = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo p0 = (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo) native_p0_jls.JavaCast<global::Java.Lang.Object> ();;
			// The result is a boxed Java Integer rather than a primitive int, so a null result is
			// passed back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetViewVisibility (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I;
#pragma warning disable 0169
		static Delegate GetSetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_IHandler ()
		{
			if (cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I == null)
				cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I);
			return cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I;
		}

		/// <summary>
		/// The visibility int is passed to the implementation unchanged, with no range check.
		/// </summary>
		static void n_SetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewInfo, int visibility)
		{
			global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var native_viewInfo_jls = global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo viewInfo = (global::Com.Fenviren.Velrevia.UI.Tutorial2.ViewInfo) native_viewInfo_jls.JavaCast<global::Java.Lang.Object> ();;
			__this.SetViewVisibility (viewInfo, visibility);
		}
#pragma warning restore 0169

	}

}

#pragma warning restore 1591
