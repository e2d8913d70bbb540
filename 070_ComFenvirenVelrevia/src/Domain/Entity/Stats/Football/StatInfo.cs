/*
 * Gives C# the Java generic class StatInfo<T extends Number>, a serializable pair of home and away
 * values. The type parameter is not carried over, so both values are typed as Java.Lang.Object
 * here. Callers must cast the results of HomeValue and AwayValue to the Java number type they
 * expect.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/StatInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] {"T extends java.lang.Number"})]
	public partial class StatInfo : global::Java.Lang.Object, global::Java.IO.ISerializable {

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

		// This constructor is protected rather than internal because StatInfo is not sealed, so
		// subclasses may need to wrap an existing handle.
		protected StatInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Number;Ljava/lang/Number;)V", "")]
		public unsafe StatInfo (global::Java.Lang.Object homeValue, global::Java.Lang.Object awayValue)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes java.lang.Number, so homeValue and awayValue should be
			// Number instances such as Java.Lang.Integer. The conversion here does not check this.
			var native_homeValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (homeValue);
			var native_awayValue = global::Android.Runtime.JNIEnv.ToLocalJniHandle (awayValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_homeValue);
				__args [1] = new JniArgumentValue (native_awayValue);
				// GetType is used instead of typeof(StatInfo) so that a managed subclass gets its
				// own Java object type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Number;Ljava/lang/Number;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Number;Ljava/lang/Number;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_homeValue);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_awayValue);
				// KeepAlive keeps both managed arguments reachable until the JNI calls above no
				// longer need their handles.
				global::System.GC.KeepAlive (homeValue);
				global::System.GC.KeepAlive (awayValue);
			}
		}

		public unsafe global::Java.Lang.Object AwayValue {
			[Register ("getAwayValue", "()Ljava/lang/Number;", "")]
			get {
				const string __id = "getAwayValue.()Ljava/lang/Number;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Comes back as a plain Java object peer; cast it, for example to
					// Java.Lang.Integer, to read the number.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Java.Lang.Object HomeValue {
			[Register ("getHomeValue", "()Ljava/lang/Number;", "")]
			get {
				const string __id = "getHomeValue.()Ljava/lang/Number;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/StatInfo", typeof (StatInfo));
	}
}
