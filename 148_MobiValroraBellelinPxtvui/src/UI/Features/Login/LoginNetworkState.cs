/*
 * Presents a Java enum of login network states to managed code. Each static property reads its
 * constant from the Java class's static field on every access and wraps the reference it gets
 * back. ValueOf and Values forward to the enum's standard static methods. The only constructor is
 * internal and takes a JNI reference, so instances come only from wrapping Java objects that
 * already exist.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState", DoNotGenerateAcw=true)]
	public sealed class LoginNetworkState : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState", typeof (LoginNetworkState));

		/// <summary>
		/// Reads the static field through JNI on each access instead of caching a wrapper.
		/// GetObject takes ownership of the field's local reference. Online and Unknown work the
		/// same way, each with its own field name.
		/// </summary>
		[global::Android.Runtime.Register ("OFFLINE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Offline {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("OFFLINE.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ONLINE")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Online {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("ONLINE.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Enum values exist only on the Java side, so managed code gets them through the static
		/// properties, ValueOf or Values rather than by construction.
		/// </summary>
		internal LoginNetworkState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState ValueOf (string name)
		{
			// Java's valueOf matches the exact constant name, such as "ONLINE", and raises
			// IllegalArgumentException for a name that matches none. The name's local reference is
			// released in finally whether or not the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState[] Values ()
		{
			// Java's values() returns a new array on each call. GetArray copies it into a managed
			// array of wrappers and, because of TransferLocalRef, frees the array's local
			// reference. Changing the returned array therefore does not affect later calls.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginNetworkState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginNetworkState));
		}
	}
}
