/*
 * Presents the three constants of a Java enum as managed objects and passes value, valueOf and
 * values through to the Java class over JNI. Every member goes through the shared _members table,
 * which ties the Java class name to this managed type, and no other state is kept on the managed
 * side. The explicit IValueEnum member calls Value, so both entry points return the same text.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Beldatra.Utils.Enums;

namespace Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState", DoNotGenerateAcw=true)]
	public sealed class RecordingState : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum {
		/// <summary>
		/// Each access reads the Java static field again. The key is the field name, a dot, then
		/// the JNI type signature, so this one names field ONGOING of type RecordingState.
		/// GetObject takes over the returned local reference because of TransferLocalRef.
		/// </summary>
		[Register ("ONGOING")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState Ongoing {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("ONGOING.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PLANNED")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState Planned {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("PLANNED.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RECORDED")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState Recorded {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState> (_members.StaticFields.GetObjectValue ("RECORDED.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;").Handle, JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes over that reference. Being internal, it gives managed code outside the
		/// assembly no way to make new constants.
		/// </summary>
		internal RecordingState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState", typeof (RecordingState));

		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;";
			// The string is created before the try so the finally deletes this local reference
			// whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java matches the constant name exactly, so "PLANNED" returns Planned, while
				// "planned" or an unknown name makes Java throw, and that exception comes out of
				// this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/RecordingState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.RecordingState));
			} finally {
			}
		}

		/// <summary>
		/// Returns the same text as Value(), converted implicitly to a Java.Lang.Object. The
		/// null-conditional skips ToString when Value() gives null.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum.Value ()
		{
			var __rm = Value();
			return __rm?.ToString ();
		}
	}
}
