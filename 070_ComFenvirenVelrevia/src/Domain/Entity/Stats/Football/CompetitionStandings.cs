/*
 * Wraps the Java CompetitionStandings object, which pairs a list of StageInfo stages with a set of
 * team identifiers to highlight. The constructor converts the .NET list to a Java List and the
 * .NET collection to a Java Set, and passes both to the Java constructor in that order. It then
 * releases both handles. The two getters wrap the Java List and Set returned by getStages and
 * getTeamsToHighlight.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	/// <summary>
	///   <para>Info about competition standings in canonical form.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/stats/football/CompetitionStandings</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/CompetitionStandings", DoNotGenerateAcw=true)]
	public sealed partial class CompetitionStandings : global::Java.Lang.Object {
		/// <summary>
		/// Member lookup table for this Java class, shared by the constructor and both getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/CompetitionStandings", typeof (CompetitionStandings));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CompetitionStandings); }
		}

		/// <summary>
		/// Wraps an existing Java CompetitionStandings reference for the runtime, without creating
		/// a new Java object.
		/// </summary>
		internal CompetitionStandings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CompetitionStandings']/constructor[@name='CompetitionStandings' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.Set']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/Set;)V", "")]
		public unsafe CompetitionStandings (System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> stages, System.Collections.Generic.ICollection<string> teamsToHighlight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The stages list becomes a local reference to a Java List, which is deleted in the
			// finally block.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			// teamsToHighlight accepts any ICollection of strings, but it is turned into a Java
			// Set because the signature requires one. If a duplicate id is present, the Java Set
			// keeps it only once.
			IntPtr native_teamsToHighlight = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (teamsToHighlight);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stages);
				__args [1] = new JniArgumentValue (native_teamsToHighlight);
				// The signature (List, Set) fixes the argument order: stages must stay in slot 0
				// and the team set in slot 1.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/Set;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/Set;)V", this, __args);
			} finally {
				// Both local references are deleted even on failure. Both managed collections are
				// then kept alive until the Java constructor has finished using them.
				JNIEnv.DeleteLocalRef (native_stages);
				JNIEnv.DeleteLocalRef (native_teamsToHighlight);
				GC.KeepAlive (stages);
				GC.KeepAlive (teamsToHighlight);
			}
		}

		public unsafe System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> Stages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CompetitionStandings']/method[@name='getStages' and count(parameter)=0]"
			[Register ("getStages", "()Ljava/util/List;", "")]
			get {
				// Each read calls getStages again and wraps the Java List it returns.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe System.Collections.Generic.ICollection<string> TeamsToHighlight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CompetitionStandings']/method[@name='getTeamsToHighlight' and count(parameter)=0]"
			[Register ("getTeamsToHighlight", "()Ljava/util/Set;", "")]
			get {
				// Wraps the Java Set from getTeamsToHighlight as an ICollection of strings.
				// Membership follows Java Set rules, so each id appears at most once.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTeamsToHighlight.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
