/*
 * Exposes a Java object that bundles six Label values through JNI, so managed code can build one
 * and read its parts back. The managed instance stores only a handle to its Java peer: all state
 * lives on the Java side, and every getter, componentN method and Copy makes a fresh JNI call
 * through the shared _members table. The public constructor and Copy both pack six Label handles
 * into a stack-allocated argument array in the order name, gamesPlayed, wins, draws, loses,
 * points. They keep the managed wrappers alive until the call returns. Returned Java references
 * become managed wrappers through GetObject, which takes over the local reference.
 */
using Android.Runtime;
using Com.Syrelor.Resources.Entity.UI;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings {

	/// <summary>
	/// Binds this managed type to the named Java class, and DoNotGenerateAcw=true produces no
	/// Java-side wrapper for it, so the Java class named here must exist at run time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend", DoNotGenerateAcw=true)]
	public sealed class FootballStageGroupLegend : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup table shared by all instances; it resolves the Java class and the
		/// methods named by the "name.signature" strings used below, so a string that does not
		/// match the Java class makes that member's call fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend", typeof (FootballStageGroupLegend));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the one GetObject
		/// wraps in Copy; transfer says whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		internal FootballStageGroupLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registers this constructor against the Java constructor taking six Label arguments; the
		/// signature here must match the one passed to StartCreateInstance and FinishCreateInstance
		/// below.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", "")]
		public unsafe FootballStageGroupLegend (global::Com.Syrelor.Resources.Entity.UI.Label name, global::Com.Syrelor.Resources.Entity.UI.Label gamesPlayed, global::Com.Syrelor.Resources.Entity.UI.Label wins, global::Com.Syrelor.Resources.Entity.UI.Label draws, global::Com.Syrelor.Resources.Entity.UI.Label loses, global::Com.Syrelor.Resources.Entity.UI.Label points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java peer is already attached, as when the runtime wraps a
		// Java-created object, so creating a second Java instance is skipped.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Six slots, one per Label, in Java parameter order, which differs from the
			// alphabetical order of the properties below; reordering parameters means changing
			// these indexes and the signature strings together.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			// A null Label becomes IntPtr.Zero, which Java receives as null; whether the Java
			// constructor accepts null is not checked here, even though the parameters carry no
			// nullable marker.
			__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [1] = new JniArgumentValue ((gamesPlayed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gamesPlayed).Handle);
			__args [2] = new JniArgumentValue ((wins == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wins).Handle);
			__args [3] = new JniArgumentValue ((draws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) draws).Handle);
			__args [4] = new JniArgumentValue ((loses == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loses).Handle);
			__args [5] = new JniArgumentValue ((points == null) ? IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
			// StartCreateInstance returns a local reference to the new Java object for this
			// runtime type; SetHandle binds it with TransferLocalRef, so the wrapper now owns that
			// reference and it must not be deleted separately.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after the handle is bound, so any Java-side work it triggers already finds
			// this wrapper as the peer.
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this, __args);
		} finally {
			// Only raw handles went into __args, so nothing else keeps the six wrappers reachable
			// during the JNI call; without these calls the garbage collector could collect a
			// wrapper and release its Java reference before the call returns.
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (gamesPlayed);
			global::System.GC.KeepAlive (wins);
			global::System.GC.KeepAlive (draws);
			global::System.GC.KeepAlive (loses);
			global::System.GC.KeepAlive (points);
		}
	}

	/// <summary>
	/// No managed field backs this property: each read calls getDraws on the Java object and wraps
	/// the Label it returns, giving null when Java returns null.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Draws {
		[global::Android.Runtime.Register ("getDraws", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getDraws.()Lcom/syrelor/resources/entity/ui/Label;";
			// Nonvirtual call, so the method is looked up on this exact class and never on a
			// subclass, which fits the sealed managed type; null is passed because the getter
			// takes no arguments.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes ownership of the returned local reference and may hand back an
			// existing wrapper for the same Java object instead of a new one.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Java getter is found by the name and signature in __id, not by the property name, so
	/// renaming the C# property does not affect the call.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? GamesPlayed {
		[global::Android.Runtime.Register ("getGamesPlayed", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getGamesPlayed.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The managed name can change freely, but the Register attribute and __id must keep naming
	/// getLoses, since that is the method looked up on the Java class.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Loses {
		[global::Android.Runtime.Register ("getLoses", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getLoses.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The return is nullable: a Java null comes back as null, so callers must check before use
	/// even though the constructor takes non-nullable Labels.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Name {
		[global::Android.Runtime.Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Every access is a separate JNI round trip with no caching; when the value is used several
	/// times, read it once and keep the result.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Points {
		[global::Android.Runtime.Register ("getPoints", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getPoints.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Same call-and-wrap steps as the other getters, reading getWins.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Wins {
		[global::Android.Runtime.Register ("getWins", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		get {
			const string __id = "getWins.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component1 ()
	{
		// Calls the Java component1 method with no arguments and wraps the Label it returns; which
		// of the six values each componentN yields is fixed by the Java class, not by this code.
		const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component2 ()
	{
		const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component3 ()
	{
		const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component4' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component4", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component4 ()
	{
		const string __id = "component4.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component5' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component5", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component5 ()
	{
		const string __id = "component5.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='component6' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component6", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? Component6 ()
	{
		// Last of the six componentN methods; like the others it passes null as the argument
		// pointer because the Java method takes no parameters.
		const string __id = "component6.()Lcom/syrelor/resources/entity/ui/Label;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.feature.stats.football.standings']/class[@name='FootballStageGroupLegend']/method[@name='copy' and count(parameter)=6 and parameter[1][@type='com.syrelor.resources.entity.ui.Label'] and parameter[2][@type='com.syrelor.resources.entity.ui.Label'] and parameter[3][@type='com.syrelor.resources.entity.ui.Label'] and parameter[4][@type='com.syrelor.resources.entity.ui.Label'] and parameter[5][@type='com.syrelor.resources.entity.ui.Label'] and parameter[6][@type='com.syrelor.resources.entity.ui.Label']]"
	[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;", "")]
	public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend? Copy (global::Com.Syrelor.Resources.Entity.UI.Label? name, global::Com.Syrelor.Resources.Entity.UI.Label? gamesPlayed, global::Com.Syrelor.Resources.Entity.UI.Label? wins, global::Com.Syrelor.Resources.Entity.UI.Label? draws, global::Com.Syrelor.Resources.Entity.UI.Label? loses, global::Com.Syrelor.Resources.Entity.UI.Label? points)
	{
		// Packs the six Labels exactly as the constructor does, but invokes copy on this existing
		// Java object; the result is a separate managed wrapper around whatever object copy
		// returns, or null.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [1] = new JniArgumentValue ((gamesPlayed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gamesPlayed).Handle);
			__args [2] = new JniArgumentValue ((wins == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wins).Handle);
			__args [3] = new JniArgumentValue ((draws == null) ? IntPtr.Zero : ((global::Java.Lang.Object) draws).Handle);
			__args [4] = new JniArgumentValue ((loses == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loses).Handle);
			__args [5] = new JniArgumentValue ((points == null) ? IntPtr.Zero : ((global::Java.Lang.Object) points).Handle);
			// The __id combines the method name with its full JNI signature, including the return
			// type, and must match the Java method exactly.
			const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageGroupLegend;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageGroupLegend> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// As in the constructor, the wrappers must stay reachable until the JNI call that used
			// their raw handles has returned, including when it throws.
			global::System.GC.KeepAlive (name);
			global::System.GC.KeepAlive (gamesPlayed);
			global::System.GC.KeepAlive (wins);
			global::System.GC.KeepAlive (draws);
			global::System.GC.KeepAlive (loses);
			global::System.GC.KeepAlive (points);
		}
	}

}
}
