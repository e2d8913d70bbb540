/*
 * Wraps a Java TeamsLineups object that pairs two TeamLineup values, one for team A and one for
 * team B. The public constructor passes the two existing wrapper handles straight into the Java
 * constructor, with no temporary references. It keeps both wrappers alive until the call has
 * returned. The getters, the two ComponentN methods and Copy each make one Java call through the
 * static _members table, and each wraps the returned reference as a managed object that owns it.
 * Both slots have the same type, so which argument is A and which is B depends only on their
 * order.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/TeamsLineups", DoNotGenerateAcw=true)]
	public sealed class TeamsLineups : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, read from the member table; the new modifier hides the base
		/// class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the member table used for every Java call on this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this wrapper is bound to, which the runtime compares
		/// with the object's actual type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object under the given ownership mode; no Java constructor runs.
		/// </summary>
		internal TeamsLineups (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/constructor[@name='TeamsLineups' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLineup'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLineup']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;)V", "")]
		public unsafe TeamsLineups (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? teamALineups, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? teamBLineups) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// No new JNI references are made here, so the finally block only keeps the arguments
			// alive and has nothing to delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is team A and slot 1 is team B. Both are TeamLineup, so swapping them
				// would compile and run but exchange the sides. A null lineup is sent as a Java
				// null.
				__args [0] = new JniArgumentValue ((teamALineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamALineups).Handle);
				__args [1] = new JniArgumentValue ((teamBLineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBLineups).Handle);
				// The handle is set between Start and Finish so the Java object is bound to this
				// wrapper before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;)V", this, __args);
			} finally {
				// KeepAlive stops the collector from finalizing either lineup wrapper while its
				// raw handle is being used by the constructor.
				global::System.GC.KeepAlive (teamALineups);
				global::System.GC.KeepAlive (teamBLineups);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/method[@name='getTeamALineups' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? TeamALineups {
			[global::Android.Runtime.Register ("getTeamALineups", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;", "")]
			get {
				// Ids use the form name.signature; they must match the Java method, or the lookup
				// fails on first use.
				const string __id = "getTeamALineups.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;";
				// Nonvirtual call; the class is sealed, so there is no managed override to
				// consider.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned lineup and takes over the local reference; a Java
				// null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/method[@name='getTeamBLineups' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? TeamBLineups {
			[global::Android.Runtime.Register ("getTeamBLineups", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;", "")]
			get {
				// Same call pattern as TeamALineups, reading the team B slot.
				const string __id = "getTeamBLineups.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? Component1 ()
		{
			// Component1 has the same return type as TeamALineups and matches the first
			// constructor slot. It makes its own separate Java call.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? Component2 ()
		{
			// Component2 matches the second slot. Both components return TeamLineup, so only the
			// index in the id separates them.
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamsLineups']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLineup'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamLineup']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamsLineups;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamsLineups? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? teamALineups, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? teamBLineups)
		{
			// Calls the Java copy method on this object with both lineups and wraps the
			// TeamsLineups it returns. This is the only overload, so both values must be passed
			// even when only one changes.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamsLineups;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The arguments are converted as in the constructor, and a null lineup becomes a
				// Java null.
				__args [0] = new JniArgumentValue ((teamALineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamALineups).Handle);
				__args [1] = new JniArgumentValue ((teamBLineups == null) ? IntPtr.Zero : ((global::Java.Lang.Object) teamBLineups).Handle);
				// The call goes to an instance method of this object, and the result is a separate
				// Java object rather than this one.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned reference is owned by the new wrapper from GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamsLineups> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both arguments stay reachable until copy has returned, so their handles stay
				// valid during the call.
				global::System.GC.KeepAlive (teamALineups);
				global::System.GC.KeepAlive (teamBLineups);
			}
		}

		/// <summary>
		/// Static table for this Java class, shared by all members above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/TeamsLineups", typeof (TeamsLineups));
	}
}
#pragma warning restore 1591
