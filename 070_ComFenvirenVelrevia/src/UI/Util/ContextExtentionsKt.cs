/*
 * Wraps one Java static method that takes an Android Context and an int and returns an int; it
 * forwards both values through JNI and returns the Java result unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ContextExtentionsKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/ContextExtentionsKt", DoNotGenerateAcw=true)]
	public sealed partial class ContextExtentionsKt : global::Java.Lang.Object {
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

		internal ContextExtentionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/ContextExtentionsKt", typeof (ContextExtentionsKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='ContextExtentionsKt']/method[@name='getAttrColor' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getAttrColor", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetAttrColor (global::Android.Content.Context obj, int attr)
		{
			// The try/finally only keeps obj reachable; attr is a plain int and needs no such
			// care.
			try {
				 var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// attr goes across by value as a JNI int, with no handle or lifetime involved.
				__args [1] = new JniArgumentValue (attr);
				// InvokeInt32Method returns the Java int directly, so there is nothing to wrap or
				// release.
				return _members.StaticMethods.InvokeInt32Method ("getAttrColor.(Landroid/content/Context;I)I", __args);
			} finally {
				GC.KeepAlive (obj);
			}
		}

	}
}
