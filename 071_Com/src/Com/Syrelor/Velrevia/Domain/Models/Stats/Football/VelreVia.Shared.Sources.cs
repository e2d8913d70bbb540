/*
 * Wraps three Java football-statistics objects so managed code can use them through JNI: standings
 * built from a list of stages and a set of team names to highlight, a home/away pair of float
 * values exposed through IStatInfo, and a game built from two teams, a date, a score and stats.
 * Each class keeps one static JniPeerMembers table keyed by its Java class name. Constructors,
 * getters, componentN and copy methods look up a Java method in that table by name and JNI
 * signature, then invoke it on the object's handle. Managed collections become temporary Java
 * List/Set local references that are deleted after the call. Returned references are wrapped in
 * managed objects that take ownership of them, and no values are cached on the managed side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/CompetitionStandings", DoNotGenerateAcw=true)]
	public sealed class CompetitionStandings : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle held by the shared _members table; the new modifier hides the base
		/// member of the same name so code that asks this type for its class gets
		/// CompetitionStandings' class, not java.lang.Object's.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's static member table, so the base JNI helpers resolve
		/// methods against the CompetitionStandings Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for; both come from the same _members table, so they
		/// stay consistent.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a call. The
		/// transfer value decides whether the wrapper takes over the handle (TransferLocalRef) or
		/// leaves its lifetime to the caller (DoNotTransfer).
		/// </summary>
		internal CompetitionStandings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by every instance. The JNI class path must match the Java
		/// type exactly, because every method ID below is looked up relative to it by the
		/// "name.signature" keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/CompetitionStandings", typeof (CompetitionStandings));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/constructor[@name='CompetitionStandings' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.Set']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/List;Ljava/util/Set;)V", "")]
		public unsafe CompetitionStandings (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo> stages, global::System.Collections.Generic.ICollection<string?>? teamsToHighlight) : base (
			global::System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already attached to this instance; returning early keeps a second Java
			// object from being created for it.
			if ((((Java.Lang.Object) this).Handle != IntPtr.Zero))
				return;

			// Turns the managed list into a Java List local reference so it can be passed as the
			// first JNI argument; the finally block deletes it.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			// teamsToHighlight is declared nullable; it is converted into a Java Set local
			// reference to match the second parameter of the (List, Set) constructor signature.
			IntPtr native_teamsToHighlight = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (teamsToHighlight);
			try {
				// Argument slots must follow the JNI signature order, List then Set; putting them
				// in the other order would pass a List where the Java constructor expects a Set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stages);
				__args [1] = new JniArgumentValue (native_teamsToHighlight);
				// Allocates the Java object for the runtime type. Because the class is sealed,
				// GetType() is always CompetitionStandings here.
				var _jobj = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/util/Set;)V", ((object) this).GetType (), __args);
				// Takes ownership of the new local reference before FinishCreateInstance runs, so
				// the constructor call and any callback during it see this wrapper's handle.
				SetHandle (_jobj.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature string and argument block that
				// StartCreateInstance used.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/util/Set;)V", this, __args);
			} finally {
				// Runs whether or not construction throws. It deletes the two temporary local
				// references, because JNI local-reference slots are limited and would otherwise
				// pile up in long-running threads.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamsToHighlight);
				// Keeps the managed collections reachable until the Java call that read their
				// converted forms has returned.
				global::System.GC.KeepAlive (stages);
				global::System.GC.KeepAlive (teamsToHighlight);
			}
		}

		/// <summary>
		/// Each read crosses to Java and wraps a new List around the returned reference; repeated
		/// reads do not share a managed cache.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo> Stages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/method[@name='getStages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStages", "()Ljava/util/List;", "")]
			get {
				// The "name.signature" key that _members uses to find and cache the Java method
				// ID; the name and signature must both match the Java method.
				const string __id = "getStages.()Ljava/util/List;";
				try {
					// A nonvirtual call runs the getStages defined on the CompetitionStandings
					// Java class directly, without looking up an override.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the JavaList wrapper,
					// which takes over releasing it.
					return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the Java Set returned by getTeamsToHighlight and presents it as an ICollection of
		/// strings through JavaSet.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<string?> TeamsToHighlight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/method[@name='getTeamsToHighlight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTeamsToHighlight", "()Ljava/util/Set;", "")]
			get {
				// Key matching the ()Ljava/util/Set; signature; a Set is returned even though the
				// property type is ICollection.
				const string __id = "getTeamsToHighlight.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo> Component1 ()
		{
			// Calls the Java component1 method, whose return signature is a List like getStages,
			// and wraps the result the same way as Stages.
			const string __id = "component1.()Ljava/util/List;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string?> Component2 ()
		{
			// Calls the Java component2 method, whose return signature is a Set like
			// getTeamsToHighlight, and wraps it as an ICollection of strings.
			const string __id = "component2.()Ljava/util/Set;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionStandings']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.Set']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/util/List;Ljava/util/Set;)Lcom/syrelor/velrevia/domain/models/stats/football/CompetitionStandings;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CompetitionStandings Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo> stages, global::System.Collections.Generic.ICollection<string?>? teamsToHighlight)
		{
			// Calls the Java copy method on this object with new stages and highlight values and
			// wraps the CompetitionStandings reference it returns.
			const string __id = "copy.(Ljava/util/List;Ljava/util/Set;)Lcom/syrelor/velrevia/domain/models/stats/football/CompetitionStandings;";
			// Same conversion as the constructor; each argument becomes a temporary local
			// reference that the finally block deletes.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			IntPtr native_teamsToHighlight = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (teamsToHighlight);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stages);
				__args [1] = new JniArgumentValue (native_teamsToHighlight);
				// Arguments are again laid out List first, Set second, matching the copy
				// signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject turns the returned reference into a managed CompetitionStandings and
				// takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CompetitionStandings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both temporary references and keeps the source collections alive until
				// after the call, whether copy returns or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stages);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_teamsToHighlight);
				global::System.GC.KeepAlive (stages);
				global::System.GC.KeepAlive (teamsToHighlight);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/FloatStatInfo", DoNotGenerateAcw=true)]
	public sealed class FloatStatInfo : global::Java.Lang.Object, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo {
		/// <summary>
		/// Java class handle for FloatStatInfo, taken from this class's own member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base JNI helpers at the FloatStatInfo member table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, below, managed type that identify this wrapper to its base class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing FloatStatInfo reference; used when a Java call returns one of these
		/// objects.
		/// </summary>
		internal FloatStatInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table keyed by the FloatStatInfo Java class path; all lookups in this
		/// class go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/FloatStatInfo", typeof (FloatStatInfo));

		/// <summary>
		/// Floats are passed by value in JniArgumentValue, so no local references are created and
		/// no cleanup block is needed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(FF)V", "")]
		public unsafe FloatStatInfo (float homeValue, float awayValue) : base (
			global::System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance.
			if ((((Java.Lang.Object) this).Handle != IntPtr.Zero))
				return;

			// Slot order follows (FF)V: new FloatStatInfo(2f, 1f) puts 2f in slot 0 as homeValue
			// and 1f in slot 1 as awayValue.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (homeValue);
			__args [1] = new JniArgumentValue (awayValue);
			// Allocates the Java object, takes its handle, then runs the (FF)V constructor; the
			// handle must be set before FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		/// <summary>
		/// Returns the value as a boxed java.lang.Float object, unlike Component1 and Component2,
		/// which return primitive floats.
		/// </summary>
		public unsafe global::Java.Lang.Float AwayValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']/method[@name='getAwayValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAwayValue", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getAwayValue.()Ljava/lang/Float;";
				try {
					// InvokeAbstractObjectMethod dispatches on the Java object's runtime class
					// instead of binding to a fixed class method.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Explicit IStatInfo member. The interface's Java signature returns java.lang.Number, so
		/// this forwards to AwayValue and returns the same Float object typed as Java.Lang.Object.
		/// </summary>
		global::Java.Lang.Object global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo.AwayValue {
			// The connector names the IStatInfoInvoker handler that the runtime uses to map the
			// Java getAwayValue()Number method to this member.
			[global::Android.Runtime.Register ("getAwayValue", "()Ljava/lang/Number;", "GetGetAwayValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")] get {
				return AwayValue;
			}
		}

		/// <summary>
		/// Same as AwayValue but for the home value, returned as a boxed java.lang.Float.
		/// </summary>
		public unsafe global::Java.Lang.Float HomeValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']/method[@name='getHomeValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHomeValue", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getHomeValue.()Ljava/lang/Float;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Explicit IStatInfo member that forwards to HomeValue, matching the interface's
		/// Number-returning signature.
		/// </summary>
		global::Java.Lang.Object global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfo.HomeValue {
			[global::Android.Runtime.Register ("getHomeValue", "()Ljava/lang/Number;", "GetGetHomeValueHandler:Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IStatInfoInvoker, VelreVia.Shared.Bindings")] get {
				return HomeValue;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()F", "")]
		public unsafe float Component1 ()
		{
			const string __id = "component1.()F";
			try {
				// Single is the JNI float type; the primitive comes back directly, with no
				// reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()F", "")]
		public unsafe float Component2 ()
		{
			const string __id = "component2.()F";
			try {
				// Same primitive float call as Component1, for the Java component2 method.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='FloatStatInfo']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("copy", "(FF)Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo Copy (float homeValue, float awayValue)
		{
			// Passes two new float values to the Java copy method on this object and wraps the
			// FloatStatInfo reference it returns.
			const string __id = "copy.(FF)Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same slot order as the constructor: homeValue first, awayValue second.
			__args [0] = new JniArgumentValue (homeValue);
			__args [1] = new JniArgumentValue (awayValue);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/GameInfo", DoNotGenerateAcw=true)]
	public sealed class GameInfo : global::Java.Lang.Object {
		/// <summary>
		/// Java class handle for GameInfo from its member table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base JNI helpers at the GameInfo member table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and, below, managed type that identify this wrapper to its base class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing GameInfo reference; used when copy or another Java call returns one.
		/// </summary>
		internal GameInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static member table keyed by the GameInfo Java class path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/GameInfo", typeof (GameInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/constructor[@name='GameInfo' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[3][@type='korlibs.time.DateTimeTz'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.ScoreInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.football.GameStatsInfo']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;)V", "")]
		public unsafe GameInfo (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo homeTeam, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo awayTeam, global::Korlibs.Time.DateTimeTz date, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo scoreInfo, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo stats) : base (
			global::System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this instance.
			if ((((Java.Lang.Object) this).Handle != IntPtr.Zero))
				return;

			// Every argument is already a Java-backed wrapper, so its handle is passed directly
			// and no local references are created. The try block exists only so the finally block
			// can keep the arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null argument becomes IntPtr.Zero, which passes Java null; homeTeam and
				// awayTeam share a type, so swapping them still compiles but reverses the two
				// teams.
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				// DateTimeTz is also cast to Java.Lang.Object, showing it is a Java-backed wrapper
				// whose handle can be passed like the others.
				__args [2] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [3] = new JniArgumentValue (scoreInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreInfo).Handle);
				__args [4] = new JniArgumentValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				// Slot order must match the signature: home team, away team, date, score, stats.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;)V", ((object) this).GetType (), __args);
				// Takes ownership of the new object's reference before the Java constructor runs
				// in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;)V", this, __args);
			} finally {
				// Only raw handles were copied into the argument block, so each wrapper is kept
				// reachable until the Java call ends; otherwise the GC could release a Java
				// reference the call is still using.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

		/// <summary>
		/// Each read calls getAwayTeam on Java and wraps the returned TeamInfo; nothing is cached
		/// on the managed side.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo AwayTeam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='getAwayTeam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAwayTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getAwayTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the game date as a DateTimeTz wrapper around the Java object returned by
		/// getDate.
		/// </summary>
		public unsafe global::Korlibs.Time.DateTimeTz Date {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='getDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDate", "()Lkorlibs/time/DateTimeTz;", "")]
			get {
				const string __id = "getDate.()Lkorlibs/time/DateTimeTz;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as AwayTeam, for getHomeTeam.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo HomeTeam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='getHomeTeam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHomeTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getHomeTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the ScoreInfo object returned by getScoreInfo.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo ScoreInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='getScoreInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScoreInfo", "()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;", "")]
			get {
				const string __id = "getScoreInfo.()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Wraps the GameStatsInfo object returned by getStats.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo Stats {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='getStats' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStats", "()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;", "")]
			get {
				const string __id = "getStats.()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo Component1 ()
		{
			// component1 and component2 both return TeamInfo, so only the Java method name tells
			// them apart.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz Component3 ()
		{
			// Calls Java component3, which returns a DateTimeTz like getDate, and wraps it.
			const string __id = "component3.()Lkorlibs/time/DateTimeTz;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo Component4 ()
		{
			// Calls Java component4, which returns a ScoreInfo, and wraps it.
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo Component5 ()
		{
			// Calls Java component5, which returns a GameStatsInfo, and wraps it.
			const string __id = "component5.()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameInfo']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[3][@type='korlibs.time.DateTimeTz'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.ScoreInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.football.GameStatsInfo']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;)Lcom/syrelor/velrevia/domain/models/stats/football/GameInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameInfo Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo homeTeam, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo awayTeam, global::Korlibs.Time.DateTimeTz date, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo scoreInfo, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo stats)
		{
			// Passes five replacement values to the Java copy method on this object and wraps the
			// GameInfo reference it returns.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;)Lcom/syrelor/velrevia/domain/models/stats/football/GameInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Same null-to-IntPtr.Zero mapping and slot order as the constructor.
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				__args [2] = new JniArgumentValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [3] = new JniArgumentValue (scoreInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) scoreInfo).Handle);
				__args [4] = new JniArgumentValue (stats == null ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference and gives back a
				// managed GameInfo.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the five argument wrappers alive until copy has returned, for the same
				// reason as in the constructor.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

	}
}
