/*
 * Lets C# code use a Java enum by reading its static constant fields and calling its static
 * `valueOf` and `values` methods through JNI. Every member goes through the shared `_members`
 * table, which looks up the Java class, field or method by name and type signature. Each constant
 * getter asks Java for the field on every read and keeps nothing in C#. The wrapper owns each
 * reference Java returns, and `ValueOf` frees the Java string it builds once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginState", DoNotGenerateAcw=true)]
	public sealed class LoginState : global::Java.Lang.Enum
	{
		[global::Android.Runtime.Register ("AUTHENTICATING")]
		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState Authenticating {
			get {
				// The lookup key is the field name joined to its JNI type. `TransferLocalRef`
				// gives the returned local reference to the wrapper, so the caller has nothing to
				// free.
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (_members.StaticFields.GetObjectValue ("AUTHENTICATING.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CANCELLED")]
		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState Cancelled {
			get {
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (_members.StaticFields.GetObjectValue ("CANCELLED.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENDED")]
		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState Ended {
			get {
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (_members.StaticFields.GetObjectValue ("ENDED.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("INITIALIZED")]
		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState Initialized {
			get {
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (_members.StaticFields.GetObjectValue ("INITIALIZED.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STARTED")]
		public static Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState Started {
			get {
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (_members.StaticFields.GetObjectValue ("STARTED.Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class that `_members` resolved. `new` hides the base class member
		/// with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class and managed type to the base peer, so calls made through
		/// the base are dispatched against `LoginState`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` says whether this wrapper takes
		/// ownership of the handle. Getters and `ValueOf` reach this constructor indirectly when
		/// they wrap a returned constant.
		/// </summary>
		internal LoginState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class path to this managed type. Every field read and static call in the
		/// class resolves through this table, so the path must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/ui/features/login/LoginState", typeof (LoginState));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState ValueOf (string name)
		{
			// Creates a JNI local reference to a Java copy of `name`. The `finally` block deletes
			// it even when the Java `valueOf` throws, for example on a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot holds the single string argument. It lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;", __args);
				return global::Java.Lang.Object.GetObject<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState[] Values ()
		{
			// Java builds a new array on each call. `GetArray` turns it into a managed
			// `LoginState[]` and, because of `TransferLocalRef`, releases the local array
			// reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/ui/features/login/LoginState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login.LoginState));
		}
	}
}
