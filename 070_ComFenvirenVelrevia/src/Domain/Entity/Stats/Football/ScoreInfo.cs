/*
 * Gives C# a home and away score and penalty count held by a Java ScoreInfo object, through a
 * constructor and four getters. Each getter forwards through JNI to the same-named Java method.
 * Every call goes through the static _members table, which finds a method by its name and JNI
 * signature string, so each signature here must match the Java class exactly. Component1 to
 * Component4 and Copy forward in the same way and add no logic. Values are read from the Java
 * object on every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/ScoreInfo", DoNotGenerateAcw=true)]
	public sealed partial class ScoreInfo : global::Java.Lang.Object {

		/// <summary>
		/// Mirrors NO_SCORE from the Java class. Nothing here reads the value from Java, so it must
		/// be kept equal to the Java constant by hand.
		/// </summary>
		[global::Android.Runtime.Register ("NO_SCORE")]
		public const int NoScore = -36484;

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
		/// Used when the Java object already exists: it wraps the handle, and transfer says whether
		/// this peer takes over the reference.
		/// </summary>
		internal ScoreInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(IIII)V", "")]
		public unsafe ScoreInfo (int homeScore, int awayScore, int homePenalties, int awayPenalties)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the peer is already bound to a Java object, so building a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The four ints go on the stack in the order of the (IIII)V signature. Swapping two of
			// them would silently swap the values on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (homeScore);
			__args [1] = new JniArgumentValue (awayScore);
			__args [2] = new JniArgumentValue (homePenalties);
			__args [3] = new JniArgumentValue (awayPenalties);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIII)V", ((object) this).GetType (), __args);
			// SetHandle makes this peer own the new reference. It must come before
			// FinishCreateInstance, which reaches the object through this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
		}

		public unsafe int AwayPenalties {
			[Register ("getAwayPenalties", "()I", "")]
			get {
				const string __id = "getAwayPenalties.()I";
				try {
					// The call is nonvirtual, so it runs the getAwayPenalties declared on the Java
					// ScoreInfo class and returns its int unchanged.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int AwayScore {
			[Register ("getAwayScore", "()I", "")]
			get {
				const string __id = "getAwayScore.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int HomePenalties {
			[Register ("getHomePenalties", "()I", "")]
			get {
				const string __id = "getHomePenalties.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int HomeScore {
			[Register ("getHomeScore", "()I", "")]
			get {
				const string __id = "getHomeScore.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns whatever the Java component1 method yields; which of the four values that is is
		/// decided on the Java side.
		/// </summary>
		[Register ("component1", "()I", "")]
		public unsafe int Component1 ()
		{
			const string __id = "component1.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("component3", "()I", "")]
		public unsafe int Component3 ()
		{
			const string __id = "component3.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			const string __id = "component4.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[Register ("copy", "(IIII)Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo Copy (int homeScore, int awayScore, int homePenalties, int awayPenalties)
		{
			const string __id = "copy.(IIII)Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (homeScore);
				__args [1] = new JniArgumentValue (awayScore);
				__args [2] = new JniArgumentValue (homePenalties);
				__args [3] = new JniArgumentValue (awayPenalties);
				// Passes the four values to Java copy and wraps the returned object as a ScoreInfo
				// peer that takes over its local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/ScoreInfo", typeof (ScoreInfo));
	}
}
