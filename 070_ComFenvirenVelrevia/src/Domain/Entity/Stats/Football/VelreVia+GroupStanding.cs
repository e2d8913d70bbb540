/*
 * Declares the managed peer for the Java class GroupStanding, a TeamStanding subtype, with a
 * constructor that builds the Java object from a TeamInfo and seven ints. The ints are packed into
 * JNI argument slots in signature order. The Java object is allocated and its handle attached
 * before the Java constructor runs. Only the TeamInfo wrapper has to be kept alive during the
 * call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']"
	[Register ("com/fenviren/velrevia/domain/entity/stats/football/GroupStanding", DoNotGenerateAcw=true)]
	public sealed partial class GroupStanding : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamStanding {
		/// <summary>
		/// Peer table for GroupStanding. The seven int getters and this constructor look up their
		/// Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/GroupStanding", typeof (GroupStanding));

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

		internal GroupStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupStanding']/constructor[@name='GroupStanding' and count(parameter)=8 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;IIIIIII)V", "")]
		public unsafe GroupStanding (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? team, int position, int evolution, int points, int totalMatchPlayed, int totalMatchWin, int totalMatchDraw, int totalMatchLost) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already attached, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// team is passed as its wrapper's handle, or as a Java null when it is null.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (evolution);
				__args [3] = new JniArgumentValue (points);
				__args [4] = new JniArgumentValue (totalMatchPlayed);
				__args [5] = new JniArgumentValue (totalMatchWin);
				__args [6] = new JniArgumentValue (totalMatchDraw);
				__args [7] = new JniArgumentValue (totalMatchLost);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;IIIIIII)V", GetType (), __args);
				// The handle must be attached before FinishCreateInstance, which is given this and
				// runs the Java constructor on that object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;IIIIIII)V", this, __args);
			} finally {
				// The ints are copied into the slots by value. team is therefore the only argument
				// whose raw handle depends on a managed wrapper staying reachable.
				global::System.GC.KeepAlive (team);
			}
		}
	}
}
