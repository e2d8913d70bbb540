/*
 * Calls one static Java helper that takes a PlayerParameters and returns a boolean. The class is
 * only a holder for that static method, with no instance state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParametersKt']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/ui/PlayerParametersKt", DoNotGenerateAcw=true)]
	public sealed partial class PlayerParametersKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PlayerParametersKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/ui/PlayerParametersKt", typeof (PlayerParametersKt));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.ui']/class[@name='PlayerParametersKt']/method[@name='hasWrapper' and count(parameter)=1 and parameter[1][@type='com.fenviren.velrevia.ui.PlayerParameters']]"
		[Register ("hasWrapper", "(Lcom/fenviren/velrevia/ui/PlayerParameters;)Z", "")]
		public static unsafe bool HasWrapper (global::Com.Fenviren.Velrevia.UI.PlayerParameters obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference, and the Java method
				// decides what that means.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				const string __id = "hasWrapper.(Lcom/fenviren/velrevia/ui/PlayerParameters;)Z";
				// Static call through StaticMethods, so no receiver object is passed and only the
				// argument array is sent.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
