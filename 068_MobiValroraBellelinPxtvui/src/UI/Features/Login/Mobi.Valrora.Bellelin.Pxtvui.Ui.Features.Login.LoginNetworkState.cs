/*
 * Mirrors a Java enum with the constants OFFLINE, ONLINE and UNKNOWN. Every constant property
 * reads the Java static field on each access and wraps the result, so nothing is cached on the
 * managed side. ValueOf and Values call the enum's static methods through the same shared member
 * table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login {
	/// <java-name>mobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState</java-name>
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState", DoNotGenerateAcw=true)]
	public sealed class LoginNetworkState : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("OFFLINE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Offline {
			// The field id is the Java field name plus its JNI type. Each get makes a JNI
			// static-field read, so a caller inside a loop can read it once and keep the result.
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("OFFLINE.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ONLINE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Online {
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("ONLINE.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Unknown {
			get { return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed by the Java enum's class name; both the constant fields and the
		/// static methods resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState", typeof (LoginNetworkState));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create values; instances only come from
		/// wrapping Java handles.
		/// </summary>
		internal LoginNetworkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.login']/class[@name='LoginNetworkState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;";
			// The name is converted to a Java string, and the finally block deletes it. Java enum
			// lookup is exact and case-sensitive: "OFFLINE" resolves, but "offline" matches no
			// constant, and the Java method throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call with one argument; the returned local reference is taken over by
				// GetObject below.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.ui.features.login']/class[@name='LoginNetworkState']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;";
			// No arguments, so a null argument pointer is passed.
			JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Converts the returned Java array into a managed array of wrappers, taking over the
			// array's local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState));
		}

	}
}
