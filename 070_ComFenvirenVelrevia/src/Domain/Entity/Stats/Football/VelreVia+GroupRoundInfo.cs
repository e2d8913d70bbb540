/*
 * Declares the managed peer for the Java class GroupRoundInfo, a RoundInfo subtype, and its
 * four-argument constructor. The constructor converts the two strings and the standings list into
 * JNI local references and passes them, with the StageType handle, to the Java constructor. It
 * frees those local references in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupRoundInfo']"
	[Register ("com/fenviren/velrevia/domain/entity/stats/football/GroupRoundInfo", DoNotGenerateAcw=true)]
	public sealed partial class GroupRoundInfo : global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.RoundInfo {
		/// <summary>
		/// Peer table for GroupRoundInfo itself. The Standings getter and this constructor use it
		/// rather than any table of the RoundInfo base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/GroupRoundInfo", typeof (GroupRoundInfo));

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
		/// Wraps an existing Java GroupRoundInfo reference; transfer decides whether the wrapper
		/// takes ownership of it.
		/// </summary>
		internal GroupRoundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GroupRoundInfo']/constructor[@name='GroupRoundInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.stats.football.StageType'] and parameter[4][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", "")]
		public unsafe GroupRoundInfo (string? id, string? name, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageType? stageType, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GroupStanding?>? standings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when a Java object is already attached, so no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes Java strings from the C# id and name. This constructor owns these
			// local references, unlike the stageType handle, which stays owned by its wrapper.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			// ToLocalJniHandle turns the IList into a java.util.List local reference, so the
			// parameter can be any IList of GroupStanding.
			IntPtr native_standings = JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GroupStanding>.ToLocalJniHandle (standings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				// stageType is passed as its wrapper's handle, or as a Java null when it is null.
				__args [2] = new JniArgumentValue ((stageType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
				__args [3] = new JniArgumentValue (native_standings);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/StageType;Ljava/util/List;)V", this, __args);
			} finally {
				// Deleting the three local references in finally frees them whether construction
				// succeeds or throws. Without this, repeated construction would keep filling the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_standings);
				// stageType's raw handle sits in slot 2, so its wrapper must stay reachable until
				// the Java constructor returns.
				global::System.GC.KeepAlive (stageType);
				global::System.GC.KeepAlive (standings);
			}
		}
	}
}
