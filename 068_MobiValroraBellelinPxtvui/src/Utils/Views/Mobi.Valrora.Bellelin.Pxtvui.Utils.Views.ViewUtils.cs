/*
 * Forwards a visibility change for any Android View from C# to a static Java helper method over
 * JNI, caching the Java class reference and method ID after their first lookup.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ViewUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/ViewUtils", DoNotGenerateAcw=true)]
	public sealed partial class ViewUtils : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/ViewUtils", typeof (ViewUtils));

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/views/ViewUtils", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewUtils); }
		}

		internal ViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setVisibility_Landroid_view_View_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ViewUtils']/method[@name='setVisibility' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='boolean']]"
		[Register ("setVisibility", "(Landroid/view/View;Z)V", "")]
		public static unsafe void SetVisibility (global::Android.Views.View view, bool visible)
		{
			// The descriptor means a View and a boolean in, void out; the ID is looked up on the
			// first call and reused after that.
			if (id_setVisibility_Landroid_view_View_Z == IntPtr.Zero)
				id_setVisibility_Landroid_view_View_Z = JNIEnv.GetStaticMethodID (class_ref, "setVisibility", "(Landroid/view/View;Z)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// visible is sent as a JNI boolean; the Java method maps it to the view's
				// visibility state.
				__args [1] = new JValue (visible);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setVisibility_Landroid_view_View_Z, __args);
			} finally {
				// Keeps the view wrapper reachable until the Java call has returned.
				GC.KeepAlive (view);
			}
		}

	}
}
