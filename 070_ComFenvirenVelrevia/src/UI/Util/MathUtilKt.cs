/*
 * Wraps one Java static method that maps a float to a float; it passes the value across JNI and
 * returns the Java result as is.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='MathUtilKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/util/MathUtilKt", DoNotGenerateAcw=true)]
	public sealed partial class MathUtilKt : global::Java.Lang.Object {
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

		internal MathUtilKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/ui/util/MathUtilKt", typeof (MathUtilKt));


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui.util']/class[@name='MathUtilKt']/method[@name='toRad' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toRad", "(F)F", "")]
		public static unsafe float ToRad (float obj)
		{
			 // No try/finally is needed because the only argument is a float, so no managed peer
			 // has to outlive the call.
			 var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (obj);
			// InvokeSingleMethod returns the Java float directly, so whatever Java computes for
			// obj comes back without conversion.
			return _members.StaticMethods.InvokeSingleMethod ("toRad.(F)F", __args);
		}

	}
}
