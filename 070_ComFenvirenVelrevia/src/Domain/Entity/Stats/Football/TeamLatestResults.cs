/*
 * Wraps a Java object that pairs a TeamInfo with a list of GameInfo results, letting C# read both
 * and request copies. All Java calls go through the static _members cache and run non-virtually on
 * this object's handle. The team comes back as a TeamInfo wrapper and the list as an
 * IList<GameInfo> backed by the Java list. The constructor and Copy turn the managed list into a
 * temporary Java list reference and pass the team by its existing handle. Afterwards they delete
 * that list reference and keep both managed arguments alive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {

	/// <summary>
	/// Maps to the existing Java class at this JNI path; no Java callable wrapper is generated for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults", DoNotGenerateAcw=true)]
	public sealed class TeamLatestResults : global::Java.Lang.Object {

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
		/// Activation constructor used when a Java TeamLatestResults reference is wrapped, as
		/// GetObject does in Copy.
		/// </summary>
		internal TeamLatestResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/constructor[@name='TeamLatestResults' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/List;)V", "")]
		public unsafe TeamLatestResults (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? team, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>? results) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when base construction has already bound a handle.
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle gives a Java list local reference for results; it is deleted in the
			// finally block.
			var native_results = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>.ToLocalJniHandle (results);
			// Constructor signature: a TeamInfo, then a java.util.List, returning void.
			const string __id = "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null team goes to Java as a null reference (IntPtr.Zero); otherwise the team's
				// own handle is passed without making a new reference, so nothing extra needs
				// deleting.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_results);
				// The handle has to be bound by SetHandle before FinishCreateInstance completes
				// construction on this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_results);
				// Only raw handles reached Java, so these calls stop the collector from finalizing
				// team or results, and releasing their Java objects, before the JNI call is done.
				GC.KeepAlive (team);
				GC.KeepAlive (results);
			}
		}

		/// <summary>
		/// Static cache of the Java class and method IDs shared by all members of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults", typeof (TeamLatestResults));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/method[@name='getResults' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo> Results {
			[global::Android.Runtime.Register ("getResults", "()Ljava/util/List;", "")]
			get {
				const string __id = "getResults.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned java.util.List as an IList<GameInfo> and takes
				// over its local reference.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? Team {
			[global::Android.Runtime.Register ("getTeam", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as a TeamInfo and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? Component1 ()
		{
			// component1 has the same return type as getTeam and is converted the same way.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo> Component2 ()
		{
			// component2 returns a java.util.List, converted the same way as Results.
			const string __id = "component2.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLatestResults']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='java.util.List']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults? Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? team, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>? results)
		{
			var native_results = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo>.ToLocalJniHandle (results);
			// copy takes a TeamInfo and a List and returns a TeamLatestResults reference.
			const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_results);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the Java result as a TeamLatestResults; a null Java result gives a null
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether copy returns or throws: the list reference is deleted and both
				// arguments stay alive up to this point.
				JNIEnv.DeleteLocalRef (native_results);
				GC.KeepAlive (team);
				GC.KeepAlive (results);
			}
		}

	}
}
