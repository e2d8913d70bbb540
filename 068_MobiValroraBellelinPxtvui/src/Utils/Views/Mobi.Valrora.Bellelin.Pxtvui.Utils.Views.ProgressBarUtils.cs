/*
 * Forwards a progress update for an Android ProgressBar from C# to a static Java helper method
 * over JNI. The class reference and the method ID are each looked up once and then cached in
 * static fields.
 */
using System;
using Android.Runtime;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ProgressBarUtils']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/views/ProgressBarUtils", DoNotGenerateAcw=true)]
	public partial class ProgressBarUtils : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/views/ProgressBarUtils", typeof (ProgressBarUtils));

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("mobi/valrora/bellelin/pxtvui/utils/views/ProgressBarUtils", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgressBarUtils); }
		}

		/// <summary>
		/// The class is not sealed and this handle constructor is protected, so subclasses can wrap
		/// existing Java references; the class declares no public constructor.
		/// </summary>
		protected ProgressBarUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setProgressBarProgress_Landroid_widget_ProgressBar_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.views']/class[@name='ProgressBarUtils']/method[@name='setProgressBarProgress' and count(parameter)=3 and parameter[1][@type='android.widget.ProgressBar'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setProgressBarProgress", "(Landroid/widget/ProgressBar;II)V", "")]
		public static unsafe void SetProgressBarProgress (global::Android.Widget.ProgressBar progressBar, int maxProgress, int watchedProgress)
		{
			// The descriptor reads as ProgressBar, int, int, returning void. maxProgress fills
			// slot 1 and watchedProgress slot 2, so swapping the C# arguments swaps them in Java
			// too.
			if (id_setProgressBarProgress_Landroid_widget_ProgressBar_II == IntPtr.Zero)
				id_setProgressBarProgress_Landroid_widget_ProgressBar_II = JNIEnv.GetStaticMethodID (class_ref, "setProgressBarProgress", "(Landroid/widget/ProgressBar;II)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue ((progressBar == null) ? IntPtr.Zero : ((global::Java.Lang.Object) progressBar).Handle);
				__args [1] = new JValue (maxProgress);
				// Both ints pass through unchanged. Any scaling of watchedProgress against
				// maxProgress, including a zero maximum, is left to the Java method.
				__args [2] = new JValue (watchedProgress);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setProgressBarProgress_Landroid_widget_ProgressBar_II, __args);
			} finally {
				// Keeps the ProgressBar wrapper reachable until the Java call has returned.
				GC.KeepAlive (progressBar);
			}
		}

	}
}
