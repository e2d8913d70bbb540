/*
 * Exposes a Java renderer interface to C# so that managed code can call a Java implementation, and
 * managed code can implement it for Java. The interface-level Register attribute ties this type to
 * its Java name. Each member's Register attribute gives the Java method name, its JNI signature
 * and a connector naming a handler on the invoker type in the VelreVia.Bindings assembly. The JNI
 * signature is how each call is routed across JNI. Visibility is read back as a boxed
 * java.lang.Integer, which may be null, but is written as a primitive int.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Fenviren.Velrevia.UI.Util.Viewrenderer {
	/// <summary>
	/// The JNI path names the Java interface ViewRenderer, not IViewRenderer, so it must match the
	/// Java-side name exactly for runtime type lookup to succeed. The empty second argument is the
	/// signature slot, which a type does not use. The third argument names the invoker type used to
	/// wrap Java objects that implement this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/viewrenderer/ViewRenderer", "", "Com.Fenviren.Velrevia.UI.Util.Viewrenderer.IViewRendererInvoker")]
	public interface IViewRenderer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The getter and setter map to getRootView and setRootView. Their JNI signatures must
		/// match the Java methods exactly, or method lookup fails at call time. The setter's
		/// "(Landroid/view/View;)V" takes one View and returns void.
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

	// IViewRendererInvoker stands complete in IViewRenderer.cs; the repeated, incomplete copy that stood here is left out.

}

#pragma warning restore 1591
