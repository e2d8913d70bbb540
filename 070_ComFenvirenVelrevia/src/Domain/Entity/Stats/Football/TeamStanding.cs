/*
 * Wraps the Java TeamStanding, which holds a single TeamInfo. The constructor passes the team's
 * existing handle to the Java constructor and keeps the managed wrapper alive through the call.
 * The Team property returns the stored TeamInfo wrapped again as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/TeamStanding", DoNotGenerateAcw=true)]
	public partial class TeamStanding : global::Java.Lang.Object {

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
		/// Protected so subclasses can wrap an existing Java TeamStanding through their own handle
		/// constructors.
		/// </summary>
		protected TeamStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/TeamStanding", typeof (TeamStanding));

		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;)V", "")]
		public unsafe TeamStanding (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo team) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No local references are created here, so the finally block only has to keep team
			// alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null team is passed as a Java null handle.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;)V", this, __args);
			} finally {
				GC.KeepAlive (team);
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo Team {
			[Register ("getTeam", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeam.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", this, null);
				// GetObject takes over the returned local reference and yields a TeamInfo wrapper,
				// or null when getTeam returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
