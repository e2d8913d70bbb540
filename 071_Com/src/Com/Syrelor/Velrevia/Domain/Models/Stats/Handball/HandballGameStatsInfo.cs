/*
 * Wraps a Java object that holds seven statistic values: one FloatStatInfo and six IntStatInfo
 * objects from the football models. .NET code can build it, read each value and request copies
 * over JNI. A static members table, declared at the bottom of the class, binds the Java class and
 * resolves every constructor, getter, componentN method and copy by name and signature. Arguments
 * are handles borrowed from existing wrappers, so nothing is freed afterwards; GC.KeepAlive
 * instead keeps each wrapper reachable until the Java call returns. Every result comes back
 * through GetObject, which wraps the returned local reference in a managed peer of the expected
 * type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IOExceptionClass = Java.IO.IOException;


namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Handball {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameStatsInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo", DoNotGenerateAcw=true)]
	public sealed partial class HandballGameStatsInfo : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle read from _members, which is declared at the end of the class; as a
		/// static readonly field it is set during type initialization, before any of these members
		/// can run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the members table to the base Object, so JNI calls made through the base use
		/// this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this Java class handle to the base Object, which uses it in its dispatch
		/// decisions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the base Object uses both when deciding how to
		/// call into Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject takes this route when a Java method returns
		/// a HandballGameStatsInfo, as copy does.
		/// </summary>
		internal HandballGameStatsInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameStatsInfo']/constructor[@name='HandballGameStatsInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HandballGameStatsInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The object is already bound to a Java instance, for example when the runtime builds
			// this peer for a Java-created object, so no new one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor is selected by this signature, and null is passed
			// as the argument array.
			const string __id = "()V";
			// Create the Java object, make this wrapper own its reference, then finish binding;
			// the handle must be set before FinishCreateInstance sees this wrapper.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.handball']/class[@name='HandballGameStatsInfo']/constructor[@name='HandballGameStatsInfo' and count(parameter)=7 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.FloatStatInfo'] and parameter[2][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[4][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[5][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[6][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo'] and parameter[7][@type='com.syrelor.velrevia.domain.models.stats.football.IntStatInfo']]"
		[Register (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)V", "")]
		public unsafe HandballGameStatsInfo (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo totalShotSuccess, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo totalShots, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo shotsOnTarget, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo offsides, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo fouls, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo redCards, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo yellowCards) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an already attached Java instance is kept
			// as it is.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)V";
			try {
				// Seven slots in signature order: the FloatStatInfo first, then the six
				// IntStatInfo values from totalShots through yellowCards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null argument is sent as a zero handle, which JNI treats as Java null;
				// otherwise the wrapper's own handle is borrowed rather than duplicated, so there
				// is no local reference to delete later.
				__args [0] = new JniArgumentValue (totalShotSuccess == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShotSuccess).Handle);
				__args [1] = new JniArgumentValue (totalShots == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue (shotsOnTarget == null ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue (offsides == null ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [4] = new JniArgumentValue (fouls == null ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [5] = new JniArgumentValue (redCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [6] = new JniArgumentValue (yellowCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// Same create, own, finish order as the other constructor; FinishCreateInstance
				// needs the handle that SetHandle has just stored.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Borrowed handles stay valid only while their wrappers live, so each argument is
				// kept reachable until the Java constructor has returned, even if it throws.
				GC.KeepAlive (totalShotSuccess);
				GC.KeepAlive (totalShots);
				GC.KeepAlive (shotsOnTarget);
				GC.KeepAlive (offsides);
				GC.KeepAlive (fouls);
				GC.KeepAlive (redCards);
				GC.KeepAlive (yellowCards);
			}
		}

		/// <summary>
		/// Each getter calls its Java getter non-virtually and wraps the result with GetObject,
		/// which takes over the local reference; nothing is cached, so every read is a JNI round
		/// trip.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Fouls {
			[Register ("getFouls", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getFouls.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getOffsides by the same path as Fouls and returns an IntStatInfo wrapper.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Offsides {
			[Register ("getOffsides", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getOffsides.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getRedCards over JNI on every access.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo RedCards {
			[Register ("getRedCards", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getRedCards.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getShotsOnTarget over JNI on every access; the signature string must match the
		/// Java getter exactly.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo ShotsOnTarget {
			[Register ("getShotsOnTarget", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getShotsOnTarget.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The one statistic typed FloatStatInfo; it matches the constructor's first parameter and
		/// Component1's return type.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo TotalShotSuccess {
			[Register ("getTotalShotSuccess", "()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;", "")]
			get {
				const string __id = "getTotalShotSuccess.()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getTotalShots over JNI on every access and returns an IntStatInfo wrapper.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo TotalShots {
			[Register ("getTotalShots", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getTotalShots.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getYellowCards; like the other getters it has no setter, so changing a value from
		/// .NET goes through Copy.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo YellowCards {
			[Register ("getYellowCards", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
			get {
				const string __id = "getYellowCards.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Component1 through Component7 are seven positional accessors whose return signatures
		/// follow the constructor's parameter types: FloatStatInfo for the first, IntStatInfo for
		/// the rest.
		/// </summary>
		[Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Second positional accessor, typed IntStatInfo; its signature string must match the Java
		/// method exactly, or the lookup fails.
		/// </summary>
		[Register ("component2", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Third positional accessor; same non-virtual call, then the same GetObject wrap.
		/// </summary>
		[Register ("component3", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fourth positional accessor, an IntStatInfo read over JNI on each call.
		/// </summary>
		[Register ("component4", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Fifth positional accessor, an IntStatInfo read over JNI on each call.
		/// </summary>
		[Register ("component5", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component5 ()
		{
			const string __id = "component5.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sixth positional accessor; the local reference it receives is taken over by GetObject.
		/// </summary>
		[Register ("component6", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component6 ()
		{
			const string __id = "component6.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Seventh and last positional accessor, matching the constructor's final IntStatInfo
		/// parameter type.
		/// </summary>
		[Register ("component7", "()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo Component7 ()
		{
			const string __id = "component7.()Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes the same seven values as the constructor, in the same order, calls copy on this
		/// object and wraps the result as a HandballGameStatsInfo.
		/// </summary>
		[Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.FloatStatInfo totalShotSuccess, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo totalShots, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo shotsOnTarget, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo offsides, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo fouls, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo redCards, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.IntStatInfo yellowCards)
		{
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/FloatStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;Lcom/syrelor/velrevia/domain/models/stats/football/IntStatInfo;)Lcom/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Nulls become zero handles and other arguments lend their existing handles,
				// exactly as in the constructor, so the finally block needs only KeepAlive calls.
				__args [0] = new JniArgumentValue (totalShotSuccess == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShotSuccess).Handle);
				__args [1] = new JniArgumentValue (totalShots == null ? IntPtr.Zero : ((global::Java.Lang.Object) totalShots).Handle);
				__args [2] = new JniArgumentValue (shotsOnTarget == null ? IntPtr.Zero : ((global::Java.Lang.Object) shotsOnTarget).Handle);
				__args [3] = new JniArgumentValue (offsides == null ? IntPtr.Zero : ((global::Java.Lang.Object) offsides).Handle);
				__args [4] = new JniArgumentValue (fouls == null ? IntPtr.Zero : ((global::Java.Lang.Object) fouls).Handle);
				__args [5] = new JniArgumentValue (redCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) redCards).Handle);
				__args [6] = new JniArgumentValue (yellowCards == null ? IntPtr.Zero : ((global::Java.Lang.Object) yellowCards).Handle);
				// The call is non-virtual against this Java class, and GetObject on the next line
				// takes over the returned reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Handball.HandballGameStatsInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each argument wrapper stays reachable until copy returns, so its borrowed handle
				// cannot be released mid-call.
				GC.KeepAlive (totalShotSuccess);
				GC.KeepAlive (totalShots);
				GC.KeepAlive (shotsOnTarget);
				GC.KeepAlive (offsides);
				GC.KeepAlive (fouls);
				GC.KeepAlive (redCards);
				GC.KeepAlive (yellowCards);
			}
		}

		/// <summary>
		/// Binds the Java class name to this type; every JNI lookup in the class goes through this
		/// table, and the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/handball/HandballGameStatsInfo", typeof (HandballGameStatsInfo));
	}
}
