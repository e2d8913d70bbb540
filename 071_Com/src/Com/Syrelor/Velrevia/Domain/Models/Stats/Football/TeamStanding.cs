/*
 * Binds an abstract Java TeamStanding class whose one member here is the getTeam getter, and lets
 * calls cross in both directions. Managed subclasses override Team. When Java calls getTeam on
 * such an object, the connector named in the Register attribute, GetGetTeamHandler, supplies a
 * delegate to n_GetTeam. That method finds the managed object and returns its Team as a local
 * reference. Java instances that have no managed subclass are wrapped in TeamStandingInvoker,
 * whose Team override calls the Java method. Both classes register the same Java class name, and
 * each has its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamStanding']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/TeamStanding", DoNotGenerateAcw=true)]
	public abstract class TeamStanding : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamStanding']/method[@name='getTeam' and count(parameter)=0]"
		public abstract global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Team {
			// The third argument names the connector method below. That connector is what lets
			// Java reach a managed override of Team.
			[global::Android.Runtime.Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "GetGetTeamHandler")]
			get;
		}

		/// <summary>
		/// Handle of the Java class, taken from the member table; the new modifier hides the
		/// inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's member table to the base class for Java lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type of this binding, which the runtime compares with the
		/// actual type of subclasses.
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
		/// Protected so that subclasses, including the invoker below, can adopt an existing Java
		/// reference.
		/// </summary>
		protected TeamStanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamStanding']/constructor[@name='TeamStanding' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe TeamStanding (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java peer is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker argument selects this Java constructor by its signature. A null
				// marker is sent as a Java null.
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Keeps the marker wrapper alive until the constructor call has finished using its
				// handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Delegate cache, filled on the first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getTeam;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the cached one after that;
		/// JNINativeWrapper.CreateDelegate wraps n_GetTeam for native calls.
		/// </summary>
		static Delegate GetGetTeamHandler ()
		{
			if (cb_getTeam == null)
				cb_getTeam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTeam);
			return cb_getTeam;
		}

		/// <summary>
		/// Native entry point. jnienv and native__this are raw JNI values supplied by the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetTeam (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller still owns the this reference, so the
			// wrapper must not delete it.
			global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamStanding __this = global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamStanding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Team is turned into a new local reference, or IntPtr.Zero for null,
			// which Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.Team);
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/TeamStanding", typeof (TeamStanding));
	}

	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/TeamStanding", DoNotGenerateAcw=true)]
	internal class TeamStandingInvoker : TeamStanding {
		/// <summary>
		/// Adopts a Java object whose concrete class has no managed binding, using the given
		/// ownership mode.
		/// </summary>
		public TeamStandingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker has its own member table, so lookups below use the entry registered for this
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// InvokeAbstractObjectMethod dispatches virtually, so the Java subclass's getTeam runs.
		/// The TeamStanding declaration itself is abstract and has no body to call nonvirtually.
		/// </summary>
		public override unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Team {
			[global::Android.Runtime.Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "GetGetTeamHandler")]
			get {
				const string __id = "getTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned TeamInfo and takes over the local reference; a null result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Registered under the invoker type but the same Java class name, so method ids resolve
		/// against the Java TeamStanding class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/TeamStanding", typeof (TeamStandingInvoker));
	}
}
#pragma warning restore 1591
