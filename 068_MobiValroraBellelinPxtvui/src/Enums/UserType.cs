/*
 * Wraps a three-constant Java enum whose constants also carry a string value and a user profile,
 * both read through JNI. Constant getters resolve their field ids lazily and re-read the static
 * field on every access. The static methods send a Java string in and wrap the constant that comes
 * back. Value and UserProfile call Java instance methods on this constant, and the IValueEnum
 * member reuses Value, so the interface sees the same string, converted to a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/UserType", DoNotGenerateAcw=true)]
	public sealed class UserType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {

		/// <summary>
		/// The Java class binding for this type. class_ref, the threshold properties and every call
		/// resolve through it, so the class name must match the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/UserType", typeof (UserType));

		static IntPtr EPIC_jfieldId;

		[Register ("EPIC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Epic {
			get {
				if (EPIC_jfieldId == IntPtr.Zero)
					EPIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EPIC", "Lmobi/valrora/bellelin/pxtvui/enums/UserType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EPIC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REGULAR_jfieldId;

		[Register ("REGULAR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Regular {
			get {
				if (REGULAR_jfieldId == IntPtr.Zero)
					REGULAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REGULAR", "Lmobi/valrora/bellelin/pxtvui/enums/UserType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REGULAR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero until Unknown is first read; after that the resolved field id is reused on every
		/// read.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lmobi/valrora/bellelin/pxtvui/enums/UserType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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

		internal UserType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile UserProfile {
			[Register ("getUserProfile", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;", "")]
			get {
				// The call dispatches on the Java object itself, so whichever implementation the
				// constant's Java class provides is the one that runs. The returned local
				// reference is taken over by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getUserProfile.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getUserTypeFromValue", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType GetUserTypeFromValue (string str)
		{
			// The string argument becomes a Java local reference that the finally block deletes,
			// so a lookup that throws on the Java side does not leave it behind.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUserTypeFromValue.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// The Java string result is copied into a managed string, and its local reference is
			// released in the process.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("value.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType[] Values ()
		{
			// Each call builds a new managed array from the Java array, so changing the returned
			// array does not affect the constants.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/UserType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType));
		}

		// This method is explicitly implemented as a member of an implemented interface
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value() {
			// When Value() gives null, the null-conditional makes this return null too. Otherwise
			// the cast turns the managed string into a Java string object.
			return (global::Java.Lang.Object)Value()?.ToString ();
		}

	}
}
