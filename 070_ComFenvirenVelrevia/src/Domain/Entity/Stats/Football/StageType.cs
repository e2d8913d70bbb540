/*
 * Exposes the Java enum StageType to C#. Three static properties read the DOMESTIC, GROUP and
 * KNOCKOUT fields, and ValueOf and Values call the enum's own static Java methods. Each access
 * goes through JNI to the Java class; none of the constants is stored on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/StageType", DoNotGenerateAcw=true)]
	public sealed partial class StageType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("DOMESTIC")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType Domestic {
			get {
				const string __id = "DOMESTIC.Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";

				// Each read fetches the static field again through JNI and wraps the result. Code
				// that reads it often can keep the returned value instead.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GROUP")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType Group {
			get {
				const string __id = "GROUP.Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("KNOCKOUT")]
		public static global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType Knockout {
			get {
				const string __id = "KNOCKOUT.Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Only an existing Java handle can be wrapped; there is no public constructor, in line
		/// with the fixed set of Java enum constants.
		/// </summary>
		internal StageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType ValueOf (string p0)
		{
			// The name becomes a Java String local reference, which the finally block deletes even
			// if valueOf throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java valueOf matches names exactly. ValueOf("GROUP") finds the Group constant,
				// but "Group" or "group" matches nothing and the Java side throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;", "")]
		public static unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType[] Values ()
		{
			const string __id = "values.()[Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";
			try {
				// valueOf's counterpart takes no arguments, so null is passed for the argument
				// pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a managed StageType array from the Java array. Its order is the Java
				// declaration order, which need not follow the order of the properties above.
				return (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType));
			} finally {
			}
		}

		/// <summary>
		/// Binds the static field and method lookups to the Java class name used in every id above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/StageType", typeof (StageType));
	}
}
