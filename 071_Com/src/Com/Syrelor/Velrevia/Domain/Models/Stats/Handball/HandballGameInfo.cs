/*
 * Wraps a Java object that holds a handball game's home and away teams, date, score and stats, so
 * that managed code can build and read it through JNI. The static _members table, bound to the
 * Java class by its JNI name, carries every call: the public constructor creates the Java object
 * and adopts its handle, and each property, ComponentN method and Copy calls a Java method by its
 * name and signature string. Arguments go out as raw JNI handles, and results come back as local
 * references that GetObject wraps as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Handball {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/handball/HandballGameInfo", DoNotGenerateAcw=true)]
	public sealed class HandballGameInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances and all members, this table resolves the Java class and caches
		/// method lookups keyed by the id strings below. Each string must match the Java method's
		/// name and JNI signature exactly, or the lookup fails when the call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/handball/HandballGameInfo", typeof (HandballGameInfo));

		/// <summary>The managed class peer reference.</summary>
		/// <remarks>The managed class peer reference.</remarks>
		internal static new IntPtr class_ref {
			// Exposes the JNI class handle resolved through _members, for code in this assembly
			// that needs the raw class reference rather than a peer instance.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table for every instance, so the base Java.Lang.Object routes
		/// its own member lookups through this class's bindings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "Required for properly supporting managed subclassing; removing would be a breaking change.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		/// <inheritdoc/>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's own Java class handle to the base class instead of the one
		/// inherited from Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "Required for properly supporting managed subclassing; removing would be a breaking change.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving the managed type that _members was built for, which
		/// is HandballGameInfo itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused member", Justification = "Required for properly supporting managed subclassing; removing would be a breaking change.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating a new object; transfer
		/// tells the base whether this wrapper now owns the reference and must release it.
		/// </summary>
		internal HandballGameInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/constructor[@name='HandballGameInfo' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[3][@type='korlibs.time.DateTimeTz'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.ScoreInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.handball.HandballGameStatsInfo']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;)V", "")]
		public unsafe HandballGameInfo (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? homeTeam, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? awayTeam, global::Korlibs.Time.DateTimeTz? date, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo? scoreInfo, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo? stats) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above starts with no handle. A non-zero handle here means the peer is
			// already bound to a Java object, so a second Java object is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block keeps the five argument wrappers alive even if creating the Java
			// object throws.
			try {
				// A fixed block of five slots on the stack, one per constructor parameter and in
				// the signature's order. No heap allocation is needed, and the block is freed when
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null wrapper is sent as IntPtr.Zero, which JNI reads as a Java null. Otherwise
				// the wrapper's raw handle is passed, so homeTeam becomes slot 0 and stats becomes
				// slot 4.
				__args [0] = new JniArgumentValue ((homeTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue ((awayTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				// DateTimeTz is a bound Java object too, so it is passed by handle like the others
				// rather than converted to a managed date.
				__args [2] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [3] = new JniArgumentValue ((scoreInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scoreInfo).Handle);
				__args [4] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				// Starts creating the Java object for GetType() using the constructor picked by
				// the signature string, which must list the five parameter types in the same order
				// as __args.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;)V", GetType (), __args);
				// Adopts the new object's local reference as this peer's handle. TransferLocalRef
				// gives ownership of that reference to the peer, so it is not released separately
				// here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives this peer and the same arguments to complete construction. It runs
				// after SetHandle so that the peer already carries the new object's handle.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;)V", this, __args);
			} finally {
				// The handles in __args are plain pointers that the garbage collector does not
				// track. Without these calls a wrapper could be collected, and its Java reference
				// released, while the JNI call is still using its handle.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/get-method[@name='getAwayTeam' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo AwayTeam {
			// Calls the Java getter non-virtually; the class is sealed, so no managed override can
			// exist to dispatch to.
			[global::Android.Runtime.Register ("getAwayTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getAwayTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				try {

					// A null argument pointer means the Java method takes no parameters. The
					// result is a JNI local reference to the returned object.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetObject returns a managed wrapper for the reference and takes ownership of
					// the local reference. The trailing ! only silences the compiler's nullable
					// warning, so a null from Java still comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/get-method[@name='getDate' and count(parameter)=0]"
		public unsafe global::Korlibs.Time.DateTimeTz Date {
			// Same pattern as AwayTeam, here for the date as a DateTimeTz wrapper. The ! marks the
			// value as non-null to the compiler without checking it.
			[global::Android.Runtime.Register ("getDate", "()Lkorlibs/time/DateTimeTz;", "")]
			get {
				const string __id = "getDate.()Lkorlibs/time/DateTimeTz;";
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/get-method[@name='getHomeTeam' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo HomeTeam {
			// Same call and wrapping pattern as AwayTeam, calling getHomeTeam; the id string's
			// name and signature must match the Java method.
			[global::Android.Runtime.Register ("getHomeTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getHomeTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/get-method[@name='getScoreInfo' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo ScoreInfo {
			// Reads the score through getScoreInfo and wraps the result with GetObject, as
			// AwayTeam does.
			[global::Android.Runtime.Register ("getScoreInfo", "()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;", "")]
			get {
				const string __id = "getScoreInfo.()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;";
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/get-method[@name='getStats' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo Stats {
			// Reads the stats object through getStats and returns it as a HandballGameStatsInfo
			// wrapper, using the same pattern as the other getters.
			[global::Android.Runtime.Register ("getStats", "()Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;", "")]
			get {
				const string __id = "getStats.()Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;";
				try {

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Component1 ()
		{
			// Calls the Java component1 method. Unlike the properties, the ComponentN methods
			// declare a nullable return type and use no ! operator.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes ownership of the local reference, as the getters do; a Java null becomes a
				// managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Component2 ()
		{
			// Calls the Java component2 method, declared to return a TeamInfo like component1, and
			// wraps the result the same way.
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lkorlibs/time/DateTimeTz;", "")]
		public unsafe global::Korlibs.Time.DateTimeTz? Component3 ()
		{
			// Calls the Java component3 method, whose signature returns a DateTimeTz.
			const string __id = "component3.()Lkorlibs/time/DateTimeTz;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo? Component4 ()
		{
			// Calls the Java component4 method, whose signature returns a ScoreInfo.
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo? Component5 ()
		{
			// Calls the Java component5 method, whose signature returns a HandballGameStatsInfo,
			// and wraps the result the same way as component1 to component4.
			const string __id = "component5.()Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;";
			try {

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameInfo']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[3][@type='korlibs.time.DateTimeTz'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.ScoreInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.handball.HandballGameStatsInfo']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;)Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameInfo? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? homeTeam, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? awayTeam, global::Korlibs.Time.DateTimeTz? date, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.ScoreInfo? scoreInfo, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo? stats)
		{
			// The signature has the constructor's five parameter types and returns a
			// HandballGameInfo. The call runs on this instance, and whatever Java returns is
			// wrapped as the result.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Lkorlibs/time/DateTimeTz;Lcom/syrelor/velrevia/domain/models/stats/football/ScoreInfo;Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;)Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameInfo;";
			try {
				// Packs the five arguments the same way the constructor does: slots 0 to 4 in
				// signature order, with null wrappers passed as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((homeTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue ((awayTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				__args [2] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [3] = new JniArgumentValue ((scoreInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scoreInfo).Handle);
				__args [4] = new JniArgumentValue ((stats == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stats).Handle);
				// Passes __args as the parameter block; an order in the block that differs from
				// the signature would send each handle to the wrong parameter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as a HandballGameInfo peer and takes ownership of
				// its local reference; a Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, keeps each argument's wrapper reachable until the JNI
				// call has returned, so its handle stays valid for the whole call.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

	}
}
