/*
 * Exposes a Java football game record to C# as a wrapper that holds a JNI reference and forwards
 * every call to the Java object. All members share one static `_members` table, which resolves the
 * Java class and method IDs by name and signature. The public constructor creates the Java object
 * from two `TeamInfo` values, a `Date`, a `ScoreInfo` and a `GameStatsInfo`. The property getters,
 * `ComponentN` and `Copy` each make one non-virtual JNI call and wrap the returned local reference
 * as a managed peer. Arguments go to Java as raw handles, so each method keeps its managed
 * arguments alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']"
	[global::Android.Runtime.Register ("com/fenviren/velrevia/domain/entity/stats/football/GameInfo", DoNotGenerateAcw=true)]
	public sealed class GameInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class name to this managed type once per type. Every member below looks up
		/// its Java method through this table, so signature strings elsewhere must match the Java
		/// class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/GameInfo", typeof (GameInfo));

		/// <summary>
		/// Hides the base `class_ref` so that code in this assembly gets the handle of this Java
		/// class rather than `java.lang.Object`'s.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				// The handle comes from the shared peer table, so it is the same value for every
				// instance and needs no object of its own.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-type table makes base-class members like `ToString` or `Equals`
		/// resolve their methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares against this value and `ThresholdType` when choosing how to
		/// dispatch calls. Both point to this class, so every call is treated as one on this exact
		/// type.
		/// </summary>
		protected override System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with `ThresholdClass`: the managed side of the same type check.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned by a getter through
		/// `GetObject`. `transfer` says whether this wrapper takes over the reference or must leave
		/// it to the caller.
		/// </summary>
		internal GameInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/constructor[@name='GameInfo' and count(parameter)=5 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='com.fenviren.velrevia.domain.entity.stats.football.ScoreInfo'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.stats.football.GameStatsInfo']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/Date;Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;)V", "")]
		public unsafe GameInfo (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo homeTeam, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo awayTeam, global::Java.Util.Date date, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo scoreInfo, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo stats) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above creates no Java object. If a handle is already attached by this
			// point, the peer is bound, and going on would create and attach a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five slots, in the order of the JNI signature. Each slot carries an object
				// handle, and a null argument becomes a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : homeTeam.Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : awayTeam.Handle);
				__args [2] = new JniArgumentValue (date == null ? IntPtr.Zero : date.Handle);
				__args [3] = new JniArgumentValue (scoreInfo == null ? IntPtr.Zero : scoreInfo.Handle);
				__args [4] = new JniArgumentValue (stats == null ? IntPtr.Zero : stats.Handle);
				// Returns the new Java reference for the given signature and runtime type.
				// `GetType()` is always `GameInfo`, because the class is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/Date;Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;)V", GetType (), __args);
				// The wrapper takes ownership of the local reference returned by the start call.
				// It must be bound before the finish call, which runs against `this`.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that the start call
				// used. If the two signatures differ, the steps no longer match up.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/Date;Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;)V", this, __args);
			} finally {
				// The `finally` block runs even when JNI throws. It keeps each argument wrapper
				// reachable until now, so a finalizer cannot free a Java reference whose raw
				// handle sits in `__args` during the call.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='getAwayTeam' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo AwayTeam {
			// The register name and signature must match the Java getter, because the lookup key
			// in the body is built from them as "name.signature".
			[Register ("getAwayTeam", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
			get {
				// A non-virtual call is enough because no Java subclass can stand in for this
				// sealed type. The returned local reference goes to `GetObject`, which hands back
				// a managed wrapper that owns it, or null when the handle is zero.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAwayTeam.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='getDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date Date {
			[Register ("getDate", "()Ljava/util/Date;", "")]
			get {
				// Each read returns a wrapper around the Java `Date` that the getter hands back.
				// If that `Date` is changed through the wrapper, the Java side sees the change.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='getHomeTeam' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo HomeTeam {
			[Register ("getHomeTeam", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
			get {
				// Same pattern as `AwayTeam`. Only the lookup key differs, so a typo in the key
				// string fails at lookup time, not when compiling.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHomeTeam.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='getScoreInfo' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo ScoreInfo {
			[Register ("getScoreInfo", "()Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;", "")]
			get {
				// Calls the Java getter with no arguments, so `null` is passed for the argument
				// pointer.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getScoreInfo.()Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='getStats' and count(parameter)=0]"
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo Stats {
			[Register ("getStats", "()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", "")]
			get {
				// Same ownership rule as the other getters: the wrapper takes over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStats.()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo Component1 ()
		{
			// By type, the result lines up with the first constructor parameter. Which value the
			// Java method actually returns is decided on the Java side.
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo Component2 ()
		{
			// Also returns a `TeamInfo`, matching the second constructor parameter by position in
			// the signature.
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date Component3 ()
		{
			// Its position lines up with the `Date` parameter. Like the `Date` getter, it returns
			// a wrapper, and the Java side decides what object it refers to.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo Component4 ()
		{
			// Lines up with the fourth constructor parameter, a `ScoreInfo`, and follows the same
			// lookup and ownership pattern.
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo Component5 ()
		{
			// Lines up with the fifth constructor parameter, a `GameStatsInfo`, and is the last of
			// the five component accessors.
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameInfo']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.TeamInfo'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='com.fenviren.velrevia.domain.entity.stats.football.ScoreInfo'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.stats.football.GameStatsInfo']]"
		[Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/Date;Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;)Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo homeTeam, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.TeamInfo awayTeam, global::Java.Util.Date date, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.ScoreInfo scoreInfo, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo stats)
		{
			try {
				// Argument slots are filled in the same order and null-to-zero mapping as in the
				// constructor, so a call to `Copy` is passed exactly like a construction.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (homeTeam == null ? IntPtr.Zero : homeTeam.Handle);
				__args [1] = new JniArgumentValue (awayTeam == null ? IntPtr.Zero : awayTeam.Handle);
				__args [2] = new JniArgumentValue (date == null ? IntPtr.Zero : date.Handle);
				__args [3] = new JniArgumentValue (scoreInfo == null ? IntPtr.Zero : scoreInfo.Handle);
				__args [4] = new JniArgumentValue (stats == null ? IntPtr.Zero : stats.Handle);
				// Runs the Java `copy` on this instance with all five values. This wrapper's
				// handle is not changed, and the result is a separate reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/TeamInfo;Ljava/util/Date;Lcom/fenviren/velrevia/domain/entity/stats/football/ScoreInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;)Lcom/fenviren/velrevia/domain/entity/stats/football/GameInfo;", this, __args);
				// The result is wrapped as its own `GameInfo`, which owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers alive until the Java call and the wrapping of its
				// result have both finished.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (date);
				global::System.GC.KeepAlive (scoreInfo);
				global::System.GC.KeepAlive (stats);
			}
		}

	}
}
