/*
 * Wraps the Java CompetitionInfo object, whose only value is a list of StageInfo stages. The
 * constructor turns the .NET list into a Java list handle for the Java constructor. The Stages
 * getter wraps the Java list that getStages returns, so in this code stages cross between .NET and
 * Java as a whole list object rather than element by element.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	/// <summary>
	///   <para>Info about competition in canonical form.</para>
	/// </summary>
	/// <java-name>com/fenviren/velrevia/domain/entity/stats/football/CompetitionInfo</java-name>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/CompetitionInfo", DoNotGenerateAcw=true)]
	public sealed partial class CompetitionInfo : global::Java.Lang.Object {
		/// <summary>
		/// Member lookup table keyed by the Java class name; the constructor and Stages resolve
		/// their calls through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/CompetitionInfo", typeof (CompetitionInfo));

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
			get { return typeof (CompetitionInfo); }
		}

		internal CompetitionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CompetitionInfo']/constructor[@name='CompetitionInfo' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe CompetitionInfo (System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> stages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle gives a local reference to a Java list that holds the stages. That
			// reference must be deleted after the call, which the finally block does.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stages);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// After the local reference is deleted, GC.KeepAlive keeps the managed stages list
				// reachable until the Java constructor has returned. This stops the list from
				// being collected while its Java form is in use.
				JNIEnv.DeleteLocalRef (native_stages);
				GC.KeepAlive (stages);
			}
		}

		public unsafe System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo> Stages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='CompetitionInfo']/method[@name='getStages' and count(parameter)=0]"
			[Register ("getStages", "()Ljava/util/List;", "")]
			get {
				// Each read calls getStages and wraps the returned java.util.List as a JavaList of
				// StageInfo. Reads and writes on the returned IList then go through JNI to that
				// Java list.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.StageInfo>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
