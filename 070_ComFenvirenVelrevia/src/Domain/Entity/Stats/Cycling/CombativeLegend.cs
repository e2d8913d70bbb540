/*
 * Wraps the Java class CombativeLegend, a GroupLegend subclass holding four strings (stage, bib,
 * team and km), as a managed peer. The public constructor turns each string into a JNI local
 * reference, creates the Java object, binds it to this instance and frees the references. Each
 * property calls the matching Java getter and converts the result back to a managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/cycling/CombativeLegend", DoNotGenerateAcw=true)]
	public sealed partial class CombativeLegend : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Cycling.GroupLegend {

		/// <summary>
		/// Declared with new because GroupLegend has its own class_ref; this one returns the JNI
		/// class handle for CombativeLegend, not for its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's member table makes inherited JNI lookups resolve against
		/// CombativeLegend instead of GroupLegend.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CombativeLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/cycling/CombativeLegend", typeof (CombativeLegend));

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe CombativeLegend (string stage, string bib, string team, string km) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so a second one
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			var native_stage = JNIEnv.NewString (stage);
			var native_bib = JNIEnv.NewString (bib);
			var native_team = JNIEnv.NewString (team);
			var native_km = JNIEnv.NewString (km);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_stage);
				__args [1] = new JniArgumentValue (native_bib);
				__args [2] = new JniArgumentValue (native_team);
				__args [3] = new JniArgumentValue (native_km);
				// Allocation, SetHandle and FinishCreateInstance must stay in this order, so the
				// peer is bound to the new object before the Java constructor runs with the four
				// strings.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so all four local references are released even when
				// construction throws.
				JNIEnv.DeleteLocalRef (native_stage);
				JNIEnv.DeleteLocalRef (native_bib);
				JNIEnv.DeleteLocalRef (native_team);
				JNIEnv.DeleteLocalRef (native_km);
			}
		}

		public unsafe string Bib {
			[Register ("getBib", "()Ljava/lang/String;", "")]
			get {
				// Calls getBib without virtual dispatch; GetString turns the returned local
				// reference into a managed string, or null for a Java null, and releases it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBib.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Km {
			[Register ("getKm", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKm.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Stage {
			[Register ("getStage", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Team {
			[Register ("getTeam", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeam.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
