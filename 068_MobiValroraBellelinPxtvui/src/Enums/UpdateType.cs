/*
 * Makes a two-constant Java enum usable from managed code by fetching each constant through JNI
 * when it is read and wrapping the returned reference. A static peer-member table, built once per
 * class, supplies the Java class handle. The constant getters, ValueOf and Values all use that
 * handle. Constants are only obtained from the Java side; nothing here creates one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/UpdateType", DoNotGenerateAcw=true)]
	public sealed class UpdateType : global::Java.Lang.Enum {

		/// <summary>
		/// The Java class name given here must match the Java type exactly. Every field lookup, the
		/// threshold properties and each static call go through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/UpdateType", typeof (UpdateType));

		/// <summary>
		/// Holds the JNI field id for FORCED. It is zero until Forced is first read, which resolves
		/// it; later reads reuse it.
		/// </summary>
		static IntPtr FORCED_jfieldId;

		[Register ("FORCED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType Forced {
			get {
				if (FORCED_jfieldId == IntPtr.Zero)
					FORCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCED", "Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;");
				// The static field is re-read on every access. Its local reference is handed to
				// the wrapper, which releases it, so callers get a managed peer and never a raw
				// handle.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FORCED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr RECOMMENDED_jfieldId;

		[Register ("RECOMMENDED")]
		public static global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType Recommended {
			get {
				if (RECOMMENDED_jfieldId == IntPtr.Zero)
					RECOMMENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RECOMMENDED", "Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, RECOMMENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (__ret, JniHandleOwnership.TransferLocalRef);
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

		internal UpdateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType ValueOf (string name)
		{
			// The managed name is copied into a new Java string. Its local reference is deleted in
			// the finally block whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType[] Values ()
		{
			// The Java array from values() is turned into a managed array of wrapped constants,
			// and the array's local reference is handed over for release.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmobi/valrora/bellelin/pxtvui/enums/UpdateType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.UpdateType));
		}

	}
}
