/*
 * Declares the managed peer for the Java class GameStatsInfo and its nested Companion, each bound
 * to its Java class through its own static JniPeerMembers table that every call goes through. The
 * constructors create the Java object in a fixed order: they leave the handle empty in the base
 * call, allocate the Java object, attach the new handle to this wrapper, then run the Java
 * constructor. Component1 to Component9 and Copy forward to Java methods of the same names.
 * Companion.NO_STATS reads a GameStatsInfo from the companion object. The GameStatsInfo property
 * getters use the same _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenviren.Velrevia.Domain.Entity.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']"
	[Register ("com/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo", DoNotGenerateAcw=true)]
	public sealed partial class GameStatsInfo : global::Java.Lang.Object {
		/// <summary>
		/// One table for the GameStatsInfo Java class, created when the type is first used. It
		/// resolves the Java class and the methods named by every __id string in this class. The
		/// class name must equal the one in the Register attribute so that the Java and managed
		/// types pair up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo", typeof (GameStatsInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, available to code in this assembly that needs the
		/// jclass. It is read from _members on each access rather than stored separately.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes inherited Java.Lang.Object members use this class's
		/// table instead of the base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for. Both come from _members, so they always describe
		/// the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer says whether the wrapper
		/// takes over the given reference. This is the form the runtime uses when a Java reference
		/// returned by a call, as in GetObject, needs a GameStatsInfo wrapper.
		/// </summary>
		internal GameStatsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java GameStatsInfo through its no-argument constructor. The base call with
		/// IntPtr.Zero and DoNotTransfer leaves the wrapper without a Java object so that the steps
		/// below can create one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GameStatsInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached. Going on would replace
			// it with a second, unrelated Java instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance takes the "()V" signature and the runtime type and returns a
			// reference to the newly allocated Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper must hold the handle before FinishCreateInstance, which is passed this
			// and acts on that handle. TransferLocalRef makes the wrapper own the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes construction. Both calls name the same constructor,
			// so the two signature strings have to stay identical.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/constructor[@name='GameStatsInfo' and count(parameter)=9 and parameter[1][@type='com.fenviren.velrevia.domain.entity.stats.football.FloatStatInfo'] and parameter[2][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[3][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[4][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[5][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[6][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[7][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[8][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo'] and parameter[9][@type='com.fenviren.velrevia.domain.entity.stats.football.IntStatInfo']]"
		[Register (".ctor", "(Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;)V", "")]
		public unsafe GameStatsInfo (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.FloatStatInfo? possession, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? totalShots, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? shotsOnTarget, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? corners, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? freeKicks, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? offsides, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? fouls, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? redCards, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? yellowCards) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor when a Java object is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally keeps the nine argument wrappers alive until both JNI steps have
			// finished, even if one of them throws.
			try {
				// Nine stack slots, one per parameter. JNI reads them by position, so their count
				// and order must match the constructor signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null argument is sent as IntPtr.Zero, a Java null; otherwise the wrapper's raw
				// handle is passed. Example: new GameStatsInfo(null, shots, …) puts 0 in slot 0
				// and shots.Handle in slot 1.
				__args [0] = new JniArgumentValue ((possession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) possession).Handle);
				__args [1] = new JniArgumentValue ((totalShots == null) ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue ((shotsOnTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [4] = new JniArgumentValue ((freeKicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicks).Handle);
				__args [5] = new JniArgumentValue ((offsides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [6] = new JniArgumentValue ((fouls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [7] = new JniArgumentValue ((redCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [8] = new JniArgumentValue ((yellowCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// The same __args pointer goes to StartCreateInstance and FinishCreateInstance.
				// Because the slots live in this method's stack frame, they stay valid across both
				// calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;)V", this, __args);
			} finally {
				// The slots hold only raw handles, which the garbage collector does not track.
				// KeepAlive keeps each wrapper, and the Java reference it owns, reachable until
				// the Java constructor has returned.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.FloatStatInfo Component1 ()
		{
			// Component1 to Component9 each call the Java method of the same lowercase name with
			// no arguments. Component1 returns FloatStatInfo, like Possession and the first
			// constructor parameter. Component2 to Component9 return IntStatInfo, the type of the
			// other eight parameters.
			const string __id = "component1.()Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;";

			// Called non-virtually, like the property getters. The local reference is handed to
			// the returned wrapper.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component2 ()
		{
			// The id string and the GetObject type argument are the only places the IntStatInfo
			// result type is stated, and they must agree.
			const string __id = "component2.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component3 ()
		{
			const string __id = "component3.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component4 ()
		{
			const string __id = "component4.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component5 ()
		{
			const string __id = "component5.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component6 ()
		{
			const string __id = "component6.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component7 ()
		{
			const string __id = "component7.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component8 ()
		{
			const string __id = "component8.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo Component9 ()
		{
			// Last of the nine components. Its IntStatInfo result type matches the ninth
			// constructor and Copy parameter.
			const string __id = "component9.()Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;";

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls the Java copy method with nine values in the same order as the constructor and
		/// wraps the GameStatsInfo it returns. Nulls reach Java as null references.
		/// </summary>
		[Register ("copy", "(Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;)Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", "")]
		public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo Copy (global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.FloatStatInfo? possession, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? totalShots, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? shotsOnTarget, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? corners, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? freeKicks, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? offsides, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? fouls, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? redCards, global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.IntStatInfo? yellowCards)
		{
			// The id joins the method name with the full signature. Its nine parameter types and
			// GameStatsInfo return type must match the Java copy method.
			const string __id = "copy.(Lcom/fenviren/velrevia/domain/entity/stats/football/FloatStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;Lcom/fenviren/velrevia/domain/entity/stats/football/IntStatInfo;)Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;";
			try {
				// Slot order mirrors the constructor, so each value lands in the same Java
				// parameter. For example, corners goes in slot 3, the fourth entry in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue ((possession == null) ? IntPtr.Zero : ((global::Java.Lang.Object) possession).Handle);
				__args [1] = new JniArgumentValue ((totalShots == null) ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue ((shotsOnTarget == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue ((corners == null) ? IntPtr.Zero : ((global::Java.Lang.Object) corners).Handle);
				__args [4] = new JniArgumentValue ((freeKicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) freeKicks).Handle);
				__args [5] = new JniArgumentValue ((offsides == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [6] = new JniArgumentValue ((fouls == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [7] = new JniArgumentValue ((redCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [8] = new JniArgumentValue ((yellowCards == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// Unlike the constructors, no handle is set on this object. The call returns a
				// reference to a Java object, which GetObject wraps and takes ownership of.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in the constructor, KeepAlive holds the nine wrappers reachable until the
				// Java call has used their raw handles.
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
		/// Managed peer for the nested Java class GameStatsInfo$Companion; JNI writes a nested
		/// class with a $. It has only the internal handle constructor, so instances come from
		/// wrapping an existing Java companion object.
		/// </summary>
		[Register ("com/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The companion has its own table because its methods belong to a different Java
			/// class. Using the outer _members would look up getNO_STATS on GameStatsInfo instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo$Companion", typeof (Companion));

			/// <summary>
			/// Same role as the outer class_ref, but for the companion's Java class.
			/// </summary>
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls getNO_STATS on the companion instance, not on a GameStatsInfo, and wraps the
			/// GameStatsInfo it returns. Each read makes a new JNI call.
			/// </summary>
			public unsafe global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo NO_STATS {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenviren.velrevia.domain.entity.stats.football']/class[@name='GameStatsInfo']/class[@name='Companion']/method[@name='getNO_STATS' and count(parameter)=0]"
				[Register ("getNO_STATS", "()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;", "")]
				get {
					const string __id = "getNO_STATS.()Lcom/fenviren/velrevia/domain/entity/stats/football/GameStatsInfo;";

					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Fenviren.Velrevia.Domain.Entity.Stats.Football.GameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
