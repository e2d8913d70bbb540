/*
 * Wraps a Java lineup object holding a team, a tactic string, a coach, and two lists of players
 * called starting and substitutes. Getters and componentN methods call their Java methods
 * non-virtually through the static _members cache. They convert the results by type: strings with
 * GetString, TeamInfo and CoachInfo with GetObject, and player lists with
 * JavaList<PlayerInfo>.FromJniHandle. The constructor and Copy follow one sequence: create
 * temporary JNI references for the tactic and both lists and pass the team and coach by their
 * existing handles. Next comes the Java call, then, in a finally block, the temporary references
 * are deleted and every managed argument is kept alive until that point.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {

	/// <summary>
	/// Maps to the existing Java class at this JNI path; DoNotGenerateAcw stops a Java callable
	/// wrapper from being generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/TeamLineup", DoNotGenerateAcw=true)]
	public sealed class TeamLineup : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the lookup held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member cache so it resolves members on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle to the Java.Lang.Object base, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used when an existing Java TeamLineup reference is wrapped, for
		/// example by TeamsLineups getters or Copy; transfer says whether this wrapper takes over
		/// that reference.
		/// </summary>
		internal TeamLineup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/constructor[@name='TeamLineup' and count(parameter)=5 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.stats.football.CoachInfo'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe TeamLineup (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? team, string? tactic, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo? coach, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? starting, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? substitutes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction has already bound a Java object, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The tactic string and both player lists become JNI local references here; the
			// finally block deletes all three, so adding another converted argument also needs a
			// matching delete there.
			var native_tactic = JNIEnv.NewString (tactic);
			var native_starting = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.ToLocalJniHandle (starting);
			var native_substitutes = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.ToLocalJniHandle (substitutes);
			// Signature order is TeamInfo, String, CoachInfo, List, List, returning void; the
			// argument slots below follow it one to one.
			const string __id = "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)V";
			try {
				// Five slots on the stack, one per constructor parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Team and coach are passed as their existing handles, or IntPtr.Zero for null, so
				// no new references are created for them.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_tactic);
				__args [2] = new JniArgumentValue ((coach == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coach).Handle);
				// Both list slots take java.util.List references; swapping starting and
				// substitutes here would swap them on the Java object without any error.
				__args [3] = new JniArgumentValue (native_starting);
				__args [4] = new JniArgumentValue (native_substitutes);
				// StartCreateInstance makes the Java object, SetHandle binds its reference to this
				// wrapper, and FinishCreateInstance then completes construction, which needs the
				// handle already set.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes only the references this method created; the team and coach handles
				// belong to their own wrappers and are left alone.
				JNIEnv.DeleteLocalRef (native_tactic);
				JNIEnv.DeleteLocalRef (native_starting);
				JNIEnv.DeleteLocalRef (native_substitutes);
				// The wrappers are kept alive up to here because Java was given only their raw
				// handles, which their finalizers could otherwise release mid-call.
				GC.KeepAlive (team);
				GC.KeepAlive (coach);
				GC.KeepAlive (starting);
				GC.KeepAlive (substitutes);
			}
		}

		/// <summary>
		/// Static cache of the Java class and of method IDs keyed by each __id string, shared by
		/// all members of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/TeamLineup", typeof (TeamLineup));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='getCoach' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo? Coach {
			// Calls Java getCoach and wraps the returned reference as a CoachInfo via GetObject.
			[global::Android.Runtime.Register ("getCoach", "()Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;", "")]
			get {
				// Key combines the Java method name with its JNI signature: no parameters, returns
				// CoachInfo.
				const string __id = "getCoach.()Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='getStarting' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? Starting {
			// Calls Java getStarting; the returned java.util.List is wrapped as an
			// IList<PlayerInfo>.
			[global::Android.Runtime.Register ("getStarting", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStarting.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle takes over the returned local reference, so no separate delete is
				// needed.
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='getSubstitutes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? Substitutes {
			// Same conversion as Starting, reading the Java getSubstitutes list.
			[global::Android.Runtime.Register ("getSubstitutes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSubstitutes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='getTactic' and count(parameter)=0]"
		public unsafe string? Tactic {
			// Calls Java getTactic and converts the java.lang.String to a .NET string, freeing the
			// local reference.
			[global::Android.Runtime.Register ("getTactic", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTactic.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? Team {
			// Calls Java getTeam and wraps the result as a TeamInfo.
			[global::Android.Runtime.Register ("getTeam", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? Component1 ()
		{
			// component1 returns a TeamInfo reference, wrapped the same way as Team.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// component2 returns a java.lang.String, converted the same way as Tactic.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo? Component3 ()
		{
			// component3 returns a CoachInfo reference, wrapped the same way as Coach.
			const string __id = "component3.()Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? Component4 ()
		{
			// component4 and component5 both return java.util.List and are converted to
			// IList<PlayerInfo> the same way as the list getters.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? Component5 ()
		{
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamLineup']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.stats.football.CoachInfo'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo? team, string? tactic, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.CoachInfo? coach, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? starting, global::System.Collections.Generic.IList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>? substitutes)
		{
			// Same conversions as the constructor; each of these three references must be deleted
			// in the finally block below.
			var native_tactic = JNIEnv.NewString (tactic);
			var native_starting = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.ToLocalJniHandle (starting);
			var native_substitutes = global::Android.Runtime.JavaList<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.PlayerInfo>.ToLocalJniHandle (substitutes);
			// copy takes the same five parameter types as the constructor and returns a TeamLineup
			// reference.
			const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/lang/String;Lcom/fenviren/velrevia/domain/entity/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null team or coach goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_tactic);
				__args [2] = new JniArgumentValue ((coach == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coach).Handle);
				__args [3] = new JniArgumentValue (native_starting);
				__args [4] = new JniArgumentValue (native_substitutes);
				// Runs copy non-virtually on this object's Java handle with the five arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a TeamLineup; a null Java result gives a null
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup runs whether copy returns or throws.
				JNIEnv.DeleteLocalRef (native_tactic);
				JNIEnv.DeleteLocalRef (native_starting);
				JNIEnv.DeleteLocalRef (native_substitutes);
				// Keeps every managed argument alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (team);
				GC.KeepAlive (coach);
				GC.KeepAlive (starting);
				GC.KeepAlive (substitutes);
			}
		}

	}
}
