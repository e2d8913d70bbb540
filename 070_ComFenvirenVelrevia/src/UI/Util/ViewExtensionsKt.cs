/*
 * Exposes two Java static helpers that act on Android views and return nothing. One passes a View
 * and a float. The other passes a ViewGroup, an int count and two Kotlin function objects. Both go
 * through the shared _members table and keep each reference argument reachable until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ViewExtensionsKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/ViewExtensionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ViewExtensionsKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ViewExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/ViewExtensionsKt", typeof (ViewExtensionsKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ViewExtensionsKt']/method[@name='applyRoundCorners' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("applyRoundCorners", "(Landroid/view/View;F)V", "")]
		public static unsafe void ApplyRoundCorners (global::Android.Views.View obj, float radius)
		{
			// Keeps obj reachable for the call; radius is copied by value and needs no such care.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// radius is passed as a JNI float with no check here, so zero or negative values
				// reach Java unchanged.
				__args [1] = new JniArgumentValue (radius);
				_members.StaticMethods.InvokeVoidMethod ("applyRoundCorners.(Landroid/view/View;F)V", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ViewExtensionsKt']/method[@name='generateViews' and count(parameter)=4 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int'] and parameter[3][@type='kotlin.jvm.functions.Function1'] and parameter[4][@type='kotlin.jvm.functions.Function2']]"
		[Register ("generateViews", "(Landroid/view/ViewGroup;ILkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;)V", "")]
		public static unsafe void GenerateViews (global::Android.Views.ViewGroup obj, int requiredCount, global::Kotlin.Jvm.Functions.IFunction1 inflate, global::Kotlin.Jvm.Functions.IFunction2 bind)
		{
			// Four slots in descriptor order: ViewGroup, int, Function1, Function2.
			try {
				 var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// requiredCount is passed as a plain JNI int with no range check here, so zero or
				// negative values reach Java unchanged.
				__args [1] = new JniArgumentValue (requiredCount);
				// The cast to Java.Lang.Object requires inflate's implementation to derive from
				// it, since only its handle crosses to Java; a null inflate goes across as a Java
				// null.
				__args [2] = new JniArgumentValue (((object) inflate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inflate).Handle);
				__args [3] = new JniArgumentValue (((object) bind) == null ? IntPtr.Zero : ((global::Java.Lang.Object) bind).Handle);
				// Void Java method: any work on the ViewGroup happens on the Java side, and no
				// value is returned.
				_members.StaticMethods.InvokeVoidMethod ("generateViews.(Landroid/view/ViewGroup;ILkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function2;)V", __args);
			} finally {
				// requiredCount is a value type, so only the three references need to be kept
				// alive.
				GC.KeepAlive (obj);
				GC.KeepAlive (inflate);
				GC.KeepAlive (bind);
			}
		}

	}
}
