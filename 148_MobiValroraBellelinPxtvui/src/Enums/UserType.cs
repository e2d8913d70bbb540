/*
 * Wraps a Java enum of user kinds so managed code can read its constants, map a constant to a
 * tracking profile, and convert between constants and strings. The static properties and static
 * lookups call into the Java class through the shared _members table, while UserProfile and Value
 * call Java instance methods on the constant. The type also implements IValueEnum, whose Value
 * method reuses the string from Value() and hands it back as a Java object. Code working through
 * that interface therefore gets the same text.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/UserType", DoNotGenerateAcw=true)]
	public sealed class UserType : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum {
		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/field[@name='EPIC']"
		[Register ("EPIC")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Epic {
			get {
				// Reads the EPIC field by name and JNI descriptor, and the wrapper takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (_members.StaticFields.GetObjectValue ("EPIC.Lmobi/valrora/bellelin/pxtvui/enums/UserType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/field[@name='REGULAR']"
		[Register ("REGULAR")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Regular {
			get {
				// This uses the same lookup, keyed on REGULAR.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (_members.StaticFields.GetObjectValue ("REGULAR.Lmobi/valrora/bellelin/pxtvui/enums/UserType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType Unknown {
			get {
				// UNKNOWN is read like the other constants, and nothing in this binding treats it
				// specially.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lmobi/valrora/bellelin/pxtvui/enums/UserType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the member ID cache for this Java class. Its path must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/UserType", typeof (UserType));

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
		/// This constructor is for the runtime only and wraps an existing Java object.
		/// </summary>
		internal UserType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/method[@name='getUserProfile' and count(parameter)=0]"
		public unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile UserProfile {
			[Register ("getUserProfile", "()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;", "")]
			get {
				const string __id = "getUserProfile.()Lmobi/valrora/bellelin/pxtvui/utils/tracking/enums/UserProfile;";
				// Makes a virtual call on the Java constant. The result is a wrapper for an enum
				// from the tracking package, or null if the Java getter returns null.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Tracking.Enums.UserProfile> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/method[@name='getUserTypeFromValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUserTypeFromValue", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType GetUserTypeFromValue (string str)
		{
			// Creates a new Java string for the lookup key, which is freed in the finally block.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				// This calls a separate Java method, not valueOf. Its matching rules, and what it
				// returns for an unmatched string, come from that method rather than from
				// Enum.valueOf.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUserTypeFromValue.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java lookup throws, so the key string is always released.
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			// GetString copies the Java string into a managed string and releases the local
			// reference. A null Java result comes back as null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matches the exact constant name and is case-sensitive, throwing
				// IllegalArgumentException otherwise. GetUserTypeFromValue is the other, separate
				// Java lookup.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UserType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.enums']/class[@name='UserType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/UserType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType[] Values ()
		{
			// Each call gets a fresh Java array in declaration order, converted into managed
			// wrappers.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/UserType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UserType));
		}
		
		/// <summary>
		/// This is an explicit interface method, so it is reachable only through an IValueEnum
		/// reference. The public Value() still returns a string.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Enums.IValueEnum.Value() {
			// ToString on a string returns it unchanged, and the cast then uses the implicit
			// conversion from string to Java.Lang.Object. The null-conditional operator makes a
			// null Value() yield null instead of throwing.
			return (global::Java.Lang.Object) Value ()?.ToString ();
		}

	}
}
