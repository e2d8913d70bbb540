/*
 * Exposes a Java class of football match statistics to .NET code through JNI. Each managed
 * GameStatsInfo wraps a handle to one Java object. Each public constructor, property and method
 * forwards to the Java member named in its Register attribute and string literal. One static
 * JniPeerMembers instance per class resolves and caches the Java class and its method IDs, and all
 * calls go through it. Constructors create the Java object, bind its local reference to this
 * wrapper, then finish construction; getters invoke Java methods nonvirtually and wrap the
 * returned reference. The nested Companion class follows the same pattern for
 * GameStatsInfo$Companion and exposes NO_STATS.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Syrelor.Velrevia.Domain.Models.Stats.Football;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/GameStatsInfo", DoNotGenerateAcw=true)]
	public sealed class GameStatsInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class name to this managed type; the peer members look up and cache the
		/// Java class and each method ID under the id strings used below, so this name must match
		/// the Java class exactly or every lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/GameStatsInfo", typeof (GameStatsInfo));

		/// <summary>
		/// Raw JNI handle to the Java class for internal callers that need the class reference
		/// itself; it hides the base member of the same name through new.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Read from the shared peer members, so it always refers to the same JNI class
				// named in _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static members so base Java.Lang.Object code resolves methods against
		/// this class rather than against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The class handle and type below tell the binding runtime which Java class and managed
		/// type this wrapper is bound to; both come from _members, so they cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// ManagedPeerType is the typeof(GameStatsInfo) that was given to _members.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object reference instead of creating one; the runtime uses it
		/// when GetObject meets a reference with no managed peer, and transfer decides whether this
		/// wrapper takes over that reference.
		/// </summary>
		internal GameStatsInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/constructor[@name='GameStatsInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GameStatsInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this wrapper around a Java object
			// that exists, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;


			// Creates the Java side of the object for the no-argument signature and returns a
			// local reference; GetType() is always GameStatsInfo here because the class is sealed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference as this wrapper's handle and registers the pairing;
			// it must come before FinishCreateInstance, which acts on this wrapper's bound
			// reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature string, which must match the one
			// passed to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/constructor[@name='GameStatsInfo' and count(parameter)=9 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.FloatStatInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[6][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[7][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[8][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[9][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)V", "")]
		public unsafe GameStatsInfo (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo possession, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo totalShots, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo shotsOnTarget, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo corners, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo freeKicks, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo offsides, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo fouls, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo redCards, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo yellowCards) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor: an existing handle means the Java
			// object already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Nine slots, one per parameter, in the order of the JNI signature; the buffer
				// lives on the stack only for this call and needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null argument is passed as a zero handle, which Java receives as null;
				// otherwise the wrapper's existing handle is sent as is.
				__args [0] = new JniArgumentValue (possession == null ? IntPtr.Zero : ((global::Java.Lang.Object) possession).Handle);
				__args [1] = new JniArgumentValue (totalShots == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue (shotsOnTarget == null ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue (corners == null ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [4] = new JniArgumentValue (freeKicks == null ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicks).Handle);
				__args [5] = new JniArgumentValue (offsides == null ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [6] = new JniArgumentValue (fouls == null ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [7] = new JniArgumentValue (redCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [8] = new JniArgumentValue (yellowCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// The signature lists one FloatStatInfo then eight IntStatInfo, matching __args[0]
				// through __args[8]; changing a parameter type or order means changing this
				// string, the Register attribute and the FinishCreateInstance string together.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)V", this, __args);
			} finally {
				// Keeps each argument wrapper reachable until the native calls have returned;
				// otherwise the collector could reclaim a wrapper and release the Java reference
				// whose raw handle is still in __args.
				global::System.GC.KeepAlive (possession);
				global::System.GC.KeepAlive (totalShots);
				global::System.GC.KeepAlive (shotsOnTarget);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (freeKicks);
				global::System.GC.KeepAlive (offsides);
				global::System.GC.KeepAlive (fouls);
				global::System.GC.KeepAlive (redCards);
				global::System.GC.KeepAlive (yellowCards);
			}
		}

		/// <summary>
		/// Corners and the eight getters after it share one pattern: call the Java getter on this
		/// object, then wrap the returned reference; whether two reads yield the same managed
		/// instance depends on whether Java hands back the same object.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Corners {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getCorners' and count(parameter)=0]"
			[Register ("getCorners", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				// The id is the Java method name, a dot and its JNI signature; _members uses it as
				// the key under which it looks up and caches the method ID, so it must match the
				// Java method exactly.
				const string __id = "getCorners.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				// Nonvirtual invocation calls the method as declared on GameStatsInfo itself, with
				// no arguments, and yields a local reference to the result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over that local reference and returns the managed wrapper; the
				// trailing ! only quiets the nullable warning, so a null from Java still arrives
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// Fouls reads getFouls and, like Corners, returns an IntStatInfo wrapper.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Fouls {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getFouls' and count(parameter)=0]"
			[Register ("getFouls", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				// Method name and signature joined by a dot; a typo here surfaces only at run
				// time, when the method lookup fails.
				const string __id = "getFouls.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				// Passing null for the arguments matches the empty parameter list in the
				// signature.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the reference to GetObject so it is released once wrapped
				// instead of staying in the local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// FreeKicks forwards to getFreeKicks; each read crosses into Java, so reading it in a loop
		/// pays that cost on every pass.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo FreeKicks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getFreeKicks' and count(parameter)=0]"
			[Register ("getFreeKicks", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				// Key for the cached method ID of getFreeKicks.
				const string __id = "getFreeKicks.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// Offsides forwards to getOffsides and wraps the IntStatInfo it returns.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Offsides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getOffsides' and count(parameter)=0]"
			[Register ("getOffsides", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				// The return type in this signature must be IntStatInfo to agree with the type
				// argument passed to GetObject below.
				const string __id = "getOffsides.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// Possession is the only getter here typed FloatStatInfo, the same type as the first
		/// constructor parameter; the other eight getters return IntStatInfo.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo Possession {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getPossession' and count(parameter)=0]"
			[Register ("getPossession", "()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;", "")]
			get {
				// Both this id and the GetObject type argument name FloatStatInfo; changing one
				// without the other makes the managed wrapper type disagree with what the Java
				// method returns.
				const string __id = "getPossession.()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// RedCards forwards to getRedCards and wraps the IntStatInfo result.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo RedCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getRedCards' and count(parameter)=0]"
			[Register ("getRedCards", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getRedCards.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// ShotsOnTarget forwards to getShotsOnTarget and wraps the IntStatInfo result.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo ShotsOnTarget {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getShotsOnTarget' and count(parameter)=0]"
			[Register ("getShotsOnTarget", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getShotsOnTarget.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// TotalShots forwards to getTotalShots and wraps the IntStatInfo result.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo TotalShots {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getTotalShots' and count(parameter)=0]"
			[Register ("getTotalShots", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getTotalShots.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		/// <summary>
		/// YellowCards forwards to getYellowCards and is the last of the nine getters.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo YellowCards {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='getYellowCards' and count(parameter)=0]"
			[Register ("getYellowCards", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getYellowCards.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo Component1 ()
		{
			// The return type of component1 is FloatStatInfo, the same as the first constructor
			// parameter's type; the id uses the same name-dot-signature form as the getters.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;";
			try {

				// Called nonvirtually with no arguments, like the property getters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result comes back as null despite the !.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component2 ()
		{
			// Each of component2 through component9 returns IntStatInfo, the type of constructor
			// parameters two to nine.
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				// Each componentN call is its own JNI round trip; nothing is cached on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component3 ()
		{
			// component3 has its own cached method ID under this key.
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component4 ()
		{
			// component4 follows the same lookup and wrapping as component2.
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component5 ()
		{
			const string __id = "component5.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component6 ()
		{
			// component6 has its own cached method ID under this key.
			const string __id = "component6.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component7 ()
		{
			const string __id = "component7.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component8 ()
		{
			// component8 follows the same lookup and wrapping as component2.
			const string __id = "component8.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component9 ()
		{
			// component9 is the last; its return type matches the type of the ninth constructor
			// parameter.
			const string __id = "component9.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo']/method[@name='copy' and count(parameter)=9 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.FloatStatInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[6][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[7][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[8][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[9][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo possession, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo totalShots, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo shotsOnTarget, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo corners, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo freeKicks, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo offsides, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo fouls, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo redCards, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo yellowCards)
		{
			// The id carries the full nine-parameter signature and the GameStatsInfo return type;
			// it must match the Register attribute above.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;";
			try {
				// Arguments are packed in the same order as the constructor's: one FloatStatInfo,
				// then eight IntStatInfo.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null wrapper becomes a zero handle, so Java sees null in that position.
				__args [0] = new JniArgumentValue (possession == null ? IntPtr.Zero : ((global::Java.Lang.Object) possession).Handle);
				__args [1] = new JniArgumentValue (totalShots == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue (shotsOnTarget == null ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue (corners == null ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [4] = new JniArgumentValue (freeKicks == null ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicks).Handle);
				__args [5] = new JniArgumentValue (offsides == null ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [6] = new JniArgumentValue (fouls == null ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [7] = new JniArgumentValue (redCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [8] = new JniArgumentValue (yellowCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// Calls copy on this object with the nine handles and gets back a local reference
				// to the GameStatsInfo that Java returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped as GameStatsInfo, through the internal reference
				// constructor when no managed peer exists for it yet.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Without these calls the last use of each argument would be reading its Handle,
				// after which the collector could reclaim the wrapper during the native call.
				global::System.GC.KeepAlive (possession);
				global::System.GC.KeepAlive (totalShots);
				global::System.GC.KeepAlive (shotsOnTarget);
				global::System.GC.KeepAlive (corners);
				global::System.GC.KeepAlive (freeKicks);
				global::System.GC.KeepAlive (offsides);
				global::System.GC.KeepAlive (fouls);
				global::System.GC.KeepAlive (redCards);
				global::System.GC.KeepAlive (yellowCards);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo.Companion']"
		[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/GameStatsInfo$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own peer members bound to the nested Java class name with the $
			/// separator, so its method IDs are cached apart from GameStatsInfo's.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/GameStatsInfo$Companion", typeof (GameStatsInfo.Companion));

			/// <summary>
			/// Handle of the GameStatsInfo$Companion class, not of GameStatsInfo.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Same role as in the outer class, but it returns Companion's own members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Companion reference; the runtime uses it when it meets one with no
			/// managed peer.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo.Companion']/constructor[@name='GameStatsInfo.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the Java Companion already exists and must not be
				// created again.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the marker argument named in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The marker is passed as its handle, or as zero when it is null.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Creates the Java Companion object for this one-argument signature and
					// returns a local reference.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					// Binds the reference before FinishCreateInstance completes construction on
					// this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive while its raw handle is in use.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// NO_STATS calls getNO_STATS on this Companion instance and returns the GameStatsInfo
			/// that Java hands back, so a Companion wrapper is needed to reach it.
			/// </summary>
			public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo NO_STATS {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GameStatsInfo.Companion']/method[@name='getNO_STATS' and count(parameter)=0]"
				[Register ("getNO_STATS", "()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;", "")]
				get {
					// Key for getNO_STATS under Companion's own members, not the outer class's.
					const string __id = "getNO_STATS.()Lcom/syrelor/velrevia/domain/models/stats/football/GameStatsInfo;";
				try {

					// Nonvirtual call on the Companion object with no arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the result as GameStatsInfo; a null result stays null despite the !.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
				}
			}
		}
	}
}
