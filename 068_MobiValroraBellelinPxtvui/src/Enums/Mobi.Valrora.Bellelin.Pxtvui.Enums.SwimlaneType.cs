/*
 * Binds the Java enum SwimlaneType with two constant properties, Banner and Carrousel, each
 * reading its Java static field, plus ValueOf for lookup by name and Values for the full listing.
 * All JNI IDs come from one static member cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneType", DoNotGenerateAcw=true)]
	public sealed class SwimlaneType : global::Java.Lang.Enum {
		/// <summary>
		/// Caches field and method IDs for this Java class, keyed by strings such as BANNER
		/// followed by its type signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/SwimlaneType", typeof (SwimlaneType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("BANNER")]
		public static SwimlaneType Banner {
			get {
				// Each read goes to Java anew; Carrousel below repeats this with the CARROUSEL
				// field.
				const string __id = "BANNER.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the local reference passes to GetObject, which releases it once the
				// wrapper is obtained.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CARROUSEL")]
		public static SwimlaneType Carrousel {
			get {
				const string __id = "CARROUSEL.Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal SwimlaneType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType ValueOf (string name)
		{
			// ValueOf("CARROUSEL") returns the Carrousel constant; the Java string for the name is
			// freed in finally even if valueOf throws on a name with no match.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/SwimlaneType;";
			// Static values() call; the result becomes a new managed array in Java declaration
			// order, and GetArray releases its local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.SwimlaneType));
		}
	}
}
