/*
 * Adapts any Java object that implements the ViewRenderer interface to the managed IViewRenderer
 * interface, in both directions. Managed calls to RootView, BuildViewRenderInfo, GetViewVisibility
 * and SetViewVisibility look up a JNI method ID on the object's own class on first use, cache it
 * per instance, and invoke it with CallObjectMethod or CallVoidMethod. Java-to-managed calls
 * arrive through the static n_ functions, which the Get...Handler methods wrap in delegates; these
 * find the managed peer of the Java receiver and forward to the same interface members. The
 * constructor checks the handle first and holds a global reference to its class until Dispose.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Fenviren.Velrevia.UI.Tutorial2;

namespace Com.Fenviren.Velrevia.UI.Util.Viewrenderer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenviren.velrevia.ui.util.viewrenderer']/interface[@name='ViewRenderer']"
	[Register ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer", DoNotGenerateAcw = true)]
	internal class IViewRendererInvoker : global::Java.Lang.Object, IViewRenderer
	{
		/// <summary>
		/// Holds the interface class, which Validate uses for its type check; the member calls
		/// below look methods up on the instance's own class instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer", typeof (IViewRendererInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		nint class_ref;

		/// <summary>
		/// Returns the managed IViewRenderer for a JNI handle; transfer decides whether the
		/// caller's reference is released.
		/// </summary>
		public static IViewRenderer GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IViewRenderer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException, naming its actual Java class, before
		/// any wrapper is bound to it.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.fenviren.velrevia.ui.util.viewrenderer.ViewRenderer"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor and zeroes it, so a second
		/// Dispose does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference kept in class_ref and the local one is freed at
		/// once.
		/// </summary>
		public IViewRendererInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			nint local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created lazily on first request and then reused, so every registration of getRootView
		/// shares one delegate that the static field keeps reachable.
		/// </summary>
		static Delegate cb_getRootView;
		static Delegate GetGetRootViewHandler ()
		{
			if (cb_getRootView == null)
				cb_getRootView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRootView));
			return cb_getRootView;
		}

		/// <summary>
		/// Called from Java: finds the managed object behind the receiver without taking ownership
		/// of Java's reference, reads RootView, and returns a new local reference for Java to
		/// consume.
		/// </summary>
		static nint n_GetRootView (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RootView);
		}

		static Delegate cb_setRootView_Landroid_view_View_;
		static Delegate GetSetRootView_Landroid_view_View_Handler ()
		{
			if (cb_setRootView_Landroid_view_View_ == null)
				cb_setRootView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRootView_Landroid_view_View_));
			return cb_setRootView_Landroid_view_View_;
		}

		static void n_SetRootView_Landroid_view_View_ (nint jnienv, nint native__this, nint native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_value yields a null View, so Java can clear the root view through this
			// path.
			var value = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.RootView = value;
		}

		/// <summary>
		/// Zero means the method ID has not been looked up yet; each ID is fetched once per wrapper
		/// from class_ref.
		/// </summary>
		nint id_getRootView;
		nint id_setRootView_Landroid_view_View_;
		public unsafe global::Android.Views.View RootView {
			get {
				if (id_getRootView == IntPtr.Zero)
					id_getRootView = JNIEnv.GetMethodID (class_ref, "getRootView", "()Landroid/view/View;");
				// TransferLocalRef hands the returned local reference to the wrapper, so it is
				// released rather than left in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRootView), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setRootView_Landroid_view_View_ == IntPtr.Zero)
					id_setRootView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "setRootView", "(Landroid/view/View;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is sent as a zero handle, which Java receives as null.
				__args [0] = new JValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setRootView_Landroid_view_View_, __args);
			}
		}

		static Delegate cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		static Delegate GetBuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler ()
		{
			if (cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == null)
				cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_BuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_));
			return cb_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		}

		/// <summary>
		/// Same path as n_GetRootView, with the ViewInfo argument also wrapped without taking
		/// ownership before BuildViewRenderInfo is called.
		/// </summary>
		static nint n_BuildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ (nint jnienv, nint native__this, nint native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewInfo = global::Java.Lang.Object.GetObject<ViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BuildViewRenderInfo (viewInfo));
		}

		nint id_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		public unsafe RenderedViewInfo BuildViewRenderInfo (ViewInfo viewInfo)
		{
			if (id_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == IntPtr.Zero)
				id_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNIEnv.GetMethodID (class_ref, "buildViewRenderInfo", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Lcom/fenviren/velrevia/ui/util/viewrenderer/RenderedViewInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			// The result is wrapped as RenderedViewInfo, which takes over the local reference from
			// CallObjectMethod.
			return global::Java.Lang.Object.GetObject<RenderedViewInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_buildViewRenderInfo_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		static Delegate GetGetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_Handler ()
		{
			if (cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == null)
				cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_));
			return cb_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		}

		static nint n_GetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ (nint jnienv, nint native__this, nint native_viewInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewInfo = global::Java.Lang.Object.GetObject<ViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetViewVisibility (viewInfo));
		}

		nint id_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_;
		/// <summary>
		/// Returns a boxed java.lang.Integer rather than an int, matching the Ljava/lang/Integer;
		/// return type in the signature.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetViewVisibility (ViewInfo viewInfo)
		{
			if (id_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ == IntPtr.Zero)
				id_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_ = JNIEnv.GetMethodID (class_ref, "getViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;)Ljava/lang/Integer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I;
		static Delegate GetSetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_IHandler ()
		{
			if (cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I == null)
				cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_SetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I));
			return cb_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I;
		}

		/// <summary>
		/// visibility arrives as a plain JNI int and is passed through unchanged.
		/// </summary>
		static void n_SetViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I (nint jnienv, nint native__this, nint native_viewInfo, int visibility)
		{
			var __this = global::Java.Lang.Object.GetObject<IViewRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewInfo = global::Java.Lang.Object.GetObject<ViewInfo> (native_viewInfo, JniHandleOwnership.DoNotTransfer);
			__this.SetViewVisibility (viewInfo, visibility);
		}

		nint id_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I;
		public unsafe void SetViewVisibility (ViewInfo viewInfo, int visibility)
		{
			if (id_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I == IntPtr.Zero)
				id_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I = JNIEnv.GetMethodID (class_ref, "setViewVisibility", "(Lcom/fenviren/velrevia/ui/tutorial2/ViewInfo;I)V");
			// Two slots, the ViewInfo handle (zero for null) and the visibility int, in the order
			// of the (ViewInfo;I)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((viewInfo == null) ? IntPtr.Zero : viewInfo.Handle);
			__args [1] = new JValue (visibility);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setViewVisibility_Lcom_fenviren_velrevia_ui_tutorial2_ViewInfo_I, __args);
		}
	}
}
