/*
 * Gives C# a Java StageInfo, which pairs a name and a StageType with a list of RoundInfo entries.
 * The constructor turns each C# argument into a JNI reference, builds the Java object, then
 * releases the temporary references. The getters go the other way, turning the Java String, enum
 * and List results back into managed values. Nothing is cached, so every property read is a new
 * JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/StageInfo", DoNotGenerateAcw=true)]
	public sealed partial class StageInfo : global::Java.Lang.Object {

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
		/// Wraps a handle to an existing Java StageInfo without running any Java constructor.
		/// </summary>
		internal StageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", "")]
		public unsafe StageInfo (string name, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType type, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo> groups)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// native_name and native_groups are local references made only for this call. The
			// finally block deletes them whether construction succeeds or throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_groups = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo>.ToLocalJniHandle (groups);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_name);
				// A null type is passed to Java as a null reference instead of failing here.
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [2] = new JniArgumentValue (native_groups);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_groups);
				// KeepAlive holds the managed type and groups until after the JNI calls, so
				// neither is collected while its handle is still in use.
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (groups);
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo> Groups {
			[Register ("getGroups", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGroups.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Turns the returned java.util.List handle into an IList of RoundInfo peers
					// and hands the local reference over to the result.
					return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Reads the Java String into a managed string and releases the local
					// reference.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType Type {
			[Register ("getType", "()Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;", "")]
			get {
				const string __id = "getType.()Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned enum object as a StageType peer.
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/StageInfo", typeof (StageInfo));
	}
}
