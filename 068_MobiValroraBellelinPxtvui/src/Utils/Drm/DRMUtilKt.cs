/*
 * Exposes one static Java helper that takes an Android Context and returns a string. The class has
 * no public constructor: the internal one only wraps existing Java references, so callers use the
 * static GetUniqueDRMIdentifier.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Drm {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.drm']/class[@name='DRMUtilKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/drm/DRMUtilKt", DoNotGenerateAcw=true)]
	public sealed class DRMUtilKt : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/drm/DRMUtilKt", typeof (DRMUtilKt));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal DRMUtilKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.drm']/class[@name='DRMUtilKt']/method[@name='getUniqueDRMIdentifier' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUniqueDRMIdentifier", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetUniqueDRMIdentifier (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Context wrapper's Java reference is placed in the only argument slot.
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUniqueDRMIdentifier.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString copy the Java text into a managed string and
				// then delete the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed Context wrapper reachable until the Java call returns, so its
				// Java reference cannot be released during the call.
				GC.KeepAlive (context);
			}
		}

	}
}
