/*
 * Pairs two TeamLatestResults objects, one for team A and one for team B, inside a single Java
 * object. The constructor hands both wrappers' handles to the Java constructor and keeps both
 * alive until it returns. The two getters ask Java for each stored object and return a managed
 * wrapper for it, so what they return follows the Java object and not a managed copy. Either
 * argument may be null; it reaches Java as a null reference.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;



namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='LatestResults']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/LatestResults", DoNotGenerateAcw=true)]
	public sealed partial class LatestResults : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java class, taken from _members; new hides the
		/// Java.Lang.Object handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so method lookups for this type resolve
		/// against this Java class.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal LatestResults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='LatestResults']/constructor[@name='LatestResults' and count(parameter)=2 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLatestResults'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamLatestResults']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;)V", "")]
		public unsafe LatestResults (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults teamAResults, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults teamBResults)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating
			// another must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument becomes its wrapper's handle, read through the Java.Lang.Object
				// cast, or a null reference when the argument is null.
				__args [0] = new JniArgumentValue (teamAResults == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamAResults).Handle);
				__args [1] = new JniArgumentValue (teamBResults == null ? IntPtr.Zero : ((global::Java.Lang.Object) teamBResults).Handle);
				// The start/finish pair creates the Java object and runs its constructor, and
				// SetHandle binds this wrapper in between.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;)V", this, __args);
			} finally {
				// Both wrappers must stay reachable until the JNI calls finish, because only their
				// raw handles sit in __args.
				global::System.GC.KeepAlive (teamAResults);
				global::System.GC.KeepAlive (teamBResults);
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults TeamAResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='LatestResults']/method[@name='getTeamAResults' and count(parameter)=0]"
			[Register ("getTeamAResults", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;", "")]
			get {
				const string __id = "getTeamAResults.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives the managed wrapper
				// for it, or null when Java returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults TeamBResults {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='LatestResults']/method[@name='getTeamBResults' and count(parameter)=0]"
			[Register ("getTeamBResults", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;", "")]
			get {
				const string __id = "getTeamBResults.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamLatestResults;";
			
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Calls getTeamBResults; apart from the method key, it works the same way as
				// TeamAResults.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamLatestResults> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static member table shared by the constructor and both getters, keyed by this JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/LatestResults", typeof (LatestResults));
	}
}
