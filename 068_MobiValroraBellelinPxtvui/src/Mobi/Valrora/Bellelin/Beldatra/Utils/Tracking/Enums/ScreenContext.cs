/*
 * Presents the three constants of a Java enum as managed objects, following the same pattern as
 * the other tracking enums. Static getters read Java fields through the shared _members table, and
 * Value, ValueOf and Values call the matching Java methods over JNI. No state lives on the managed
 * side apart from that table and each wrapper's Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Mobi.Valrora.Bellelin.Beldatra.Utils.Enums;

namespace Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums
{
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext", DoNotGenerateAcw=true)]
	public sealed class ScreenContext : global::Java.Lang.Enum, global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum {
		/// <summary>
		/// Java constant VELREVIA_AVAILABLE. The field string must match it exactly or the lookup
		/// fails at run time.
		/// </summary>
		[Register ("VELREVIA_AVAILABLE")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext VelreViaAvailable {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("VELREVIA_AVAILABLE.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ParentalOff and ParentalOn are separate Java fields whose names differ only in the
		/// suffix. ValueOf("PARENTAL_ON") returns ParentalOn, while "PARENTAL" matches neither of
		/// them and makes Java throw.
		/// </summary>
		[Register ("PARENTAL_OFF")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext ParentalOff {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("PARENTAL_OFF.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PARENTAL_ON")]
		public static global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext ParentalOn {
			get {
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext> (_members.StaticFields.GetObjectValue ("PARENTAL_ON.Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI class handle already held by _members, inside this assembly only.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class and managed type
		/// this wrapper is bound to. Both come from _members, so they agree with class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal ScreenContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("mobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext", typeof (ScreenContext));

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

		[Register ("valueOf", "(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;";
			// The finally deletes this Java string's local reference even when valueOf throws, for
			// example on a name that is not a constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;", "")]
		public static unsafe global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext[] Values ()
		{
			const string __id = "values.()[Lmobi/valrora/bellelin/beldatra/utils/tracking/enums/ScreenContext;";
			try {
				// Java values() hands back a new array on each call, so the managed copy that
				// GetArray builds can be changed without touching the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Mobi.Valrora.Bellelin.Beldatra.Utils.Tracking.Enums.ScreenContext));
			} finally {
			}
		}

		/// <summary>
		/// Forwards to Value() and converts the string implicitly to a Java.Lang.Object. The
		/// null-conditional skips ToString when Value() gives null.
		/// </summary>
		global::Java.Lang.Object global::Mobi.Valrora.Bellelin.Beldatra.Utils.Enums.IValueEnum.Value ()
		{
			var __rm = Value();
			return __rm?.ToString ();
		}
	}
}
