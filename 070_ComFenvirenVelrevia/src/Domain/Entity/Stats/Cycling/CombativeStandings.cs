/*
 * Wraps the Java CombativeStandings, an IndividualStandings subclass built from a Rider and two
 * strings, km and stage number. The constructor passes the rider's existing handle and two new
 * string references to the Java constructor. The two properties read the strings back through
 * their Java getters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/CombativeStandings", DoNotGenerateAcw=true)]
	public sealed partial class CombativeStandings : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.IndividualStandings {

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

		internal CombativeStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/CombativeStandings", typeof (CombativeStandings));

		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CombativeStandings (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.Rider rider, string km, string stageNumber) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_km = JNIEnv.NewString (km);
			var native_stageNumber = JNIEnv.NewString (stageNumber);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null rider becomes a Java null; otherwise only its raw handle is passed, and
				// no new reference is created for it.
				__args [0] = new JniArgumentValue ((rider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rider).Handle);
				__args [1] = new JniArgumentValue (native_km);
				__args [2] = new JniArgumentValue (native_stageNumber);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/cycling/Rider;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the two strings own local references here; the rider's handle belongs to
				// its own wrapper and is not deleted.
				JNIEnv.DeleteLocalRef (native_km);
				JNIEnv.DeleteLocalRef (native_stageNumber);
				// Keeps the rider wrapper, and with it its Java reference, alive until the JNI
				// call that used its raw handle has returned.
				GC.KeepAlive (rider);
			}
		}

		public unsafe string Km {
			[Register ("getKm", "()Ljava/lang/String;", "")]
			get {
				// Like StageNumber, this makes a nonvirtual call to the Java getter, and GetString
				// converts and frees the local result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKm.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string StageNumber {
			[Register ("getStageNumber", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStageNumber.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
