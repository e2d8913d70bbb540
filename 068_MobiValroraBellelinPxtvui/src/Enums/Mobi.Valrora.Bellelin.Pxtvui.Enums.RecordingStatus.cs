/*
 * Exposes the Java enum RecordingStatus to managed code. Planned, Playable and Recorded each read
 * the matching Java static field on every access, and ValueOf and Values call the enum's static
 * methods. All members share one static member cache that resolves field and method IDs by name
 * and JNI signature, and the wrapper keeps no other state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Enums {
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus", DoNotGenerateAcw=true)]
	public sealed class RecordingStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Built once per type; each __id below is a Java member name, a dot, then its JNI
		/// signature, and this cache uses that string as its lookup key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/enums/RecordingStatus", typeof (RecordingStatus));

		/// <summary>
		/// JNI class reference for the Java enum, taken from the cache rather than looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::Android.Runtime.Register ("PLANNED")]
		public static RecordingStatus Planned {
			get {
				// Reads the Java static field PLANNED of type RecordingStatus; the Playable and
				// Recorded getters follow the same pattern.
				const string __id = "PLANNED.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference to the wrapper lookup, which
				// releases it, so repeated property reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PLAYABLE")]
		public static RecordingStatus Playable {
			get {
				const string __id = "PLAYABLE.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("RECORDED")]
		public static RecordingStatus Recorded {
			get {
				const string __id = "RECORDED.Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal RecordingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus ValueOf (string p0)
		{
			// The name becomes a Java string whose local reference the finally block deletes even
			// if the call throws; Java's valueOf is case-sensitive, so "PLANNED" maps to Planned
			// while "planned" raises an exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/pxtvui/enums/RecordingStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java's values() returns a fresh array; GetArray turns it into a managed array of
			// wrappers in Java declaration order and releases the local reference.
			return (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingStatus));
		}
	}
}
