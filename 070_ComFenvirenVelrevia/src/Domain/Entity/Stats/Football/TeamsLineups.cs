/*
 * Wraps a Java object that holds two TeamLineup values, one for team A and one for team B, and
 * lets C# read them or request a copy. Getters and component methods call their Java methods
 * non-virtually through the static _members cache and wrap each returned reference as a
 * TeamLineup. The constructor and Copy pass both lineups by their existing handles, so they create
 * no JNI references to delete. Their finally blocks only keep the two managed arguments alive
 * until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	/// <summary>
	/// Maps to the existing Java class at this JNI path; no Java callable wrapper is generated for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/TeamsLineups", DoNotGenerateAcw=true)]
	public sealed class TeamsLineups : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the lookup held in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member cache so it resolves members on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor used when an existing Java TeamsLineups reference is wrapped, as
		/// GetObject does in Copy; transfer says whether the reference is taken over.
		/// </summary>
		internal TeamsLineups (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/constructor[@name='TeamsLineups' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLineup'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLineup']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;)V", "")]
		public unsafe TeamsLineups (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? teamALineups, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? teamBLineups) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle bound during base construction means the Java object already exists, so
			// none is created here.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor signature: two TeamLineup parameters, returning void.
			const string __id = "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;)V";
			try {
				// Two stack slots, in signature order: team A first, then team B.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null lineups are sent as null references; otherwise each lineup's own handle is
				// passed, so no new references are made.
				__args [0] = new JniArgumentValue ((teamALineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamALineups).Handle);
				__args [1] = new JniArgumentValue ((teamBLineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBLineups).Handle);
				// StartCreateInstance makes the Java object and SetHandle binds it;
				// FinishCreateInstance then completes construction, so the order of these three
				// calls must stay as is.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went to Java, so both wrappers are kept from being finalized,
				// and their Java objects released, before the call completes.
				GC.KeepAlive (teamALineups);
				GC.KeepAlive (teamBLineups);
			}
		}

		/// <summary>
		/// Static cache of the Java class and method IDs shared by all members of this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/TeamsLineups", typeof (TeamsLineups));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/method[@name='getTeamALineups' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? TeamALineups {
			// Calls Java getTeamALineups and wraps the result as a TeamLineup.
			[global::Android.Runtime.Register ("getTeamALineups", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;", "")]
			get {
				// Key is the Java method name plus its JNI signature: no parameters, returns
				// TeamLineup.
				const string __id = "getTeamALineups.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference; a null Java result gives a
				// null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/method[@name='getTeamBLineups' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? TeamBLineups {
			// Same conversion as TeamALineups, reading Java getTeamBLineups.
			[global::Android.Runtime.Register ("getTeamBLineups", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;", "")]
			get {
				const string __id = "getTeamBLineups.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? Component1 ()
		{
			// component1 returns a TeamLineup reference, wrapped the same way as the getters.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? Component2 ()
		{
			// component2 returns a TeamLineup reference, wrapped the same way as the getters.
			const string __id = "component2.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='TeamsLineups']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLineup'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLineup']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups? Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? teamALineups, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLineup? teamBLineups)
		{
			// copy takes two TeamLineup values and returns a TeamsLineups reference.
			const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLineup;)Lcom/fenviren/velrevia/domain/entity/stats/football/TeamsLineups;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument handling matches the constructor: existing handles, or IntPtr.Zero for
				// null.
				__args [0] = new JniArgumentValue ((teamALineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamALineups).Handle);
				__args [1] = new JniArgumentValue ((teamBLineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBLineups).Handle);
				// Runs copy non-virtually on this object's Java handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned reference as a TeamsLineups and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamsLineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether copy returns or throws, keeping both lineups alive until the call
				// is done.
				GC.KeepAlive (teamALineups);
				GC.KeepAlive (teamBLineups);
			}
		}

	}
}
