/*
 * Wraps a Java class that holds four Label values so that managed code can create it and read it
 * through JNI. Every member resolves its Java method through the shared static _members table. The
 * public constructor creates the Java object and binds its handle to this wrapper, while the
 * internal constructor adopts a handle that already exists. Each getter, component method and Copy
 * calls the matching Java method nonvirtually by its signature string and wraps the returned
 * reference. Label arguments travel as raw handles, with null sent as a zero handle, and are kept
 * alive until the Java call returns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Football.Standings
{
	/// <summary>
	/// The string must match the Java class name exactly, because method lookups through _members
	/// resolve against it; DoNotGenerateAcw means no Java-side wrapper is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend", DoNotGenerateAcw=true)]
	public sealed class FootballStageKnockoutLegend : global::Java.Lang.Object {
		/// <summary>
		/// Gives the same JNI class handle that ThresholdClass reports, read from the shared member
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's member table, so calls resolve against
			// this Java class rather than a base class.
			get { return _members; }
		}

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
		/// Used when an existing Java reference is wrapped; transfer decides whether this wrapper
		/// takes ownership of that reference or leaves it with the caller.
		/// </summary>
		internal FootballStageKnockoutLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The single lookup table behind every constructor, getter and method here, keyed by the
		/// JNI class name and the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend", typeof (FootballStageKnockoutLegend));
		[Register (".ctor", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", "")]

		public unsafe FootballStageKnockoutLegend (global::Com.Syrelor.Resources.Entity.UI.Label name, global::Com.Syrelor.Resources.Entity.UI.Label leg1, global::Com.Syrelor.Resources.Entity.UI.Label leg2, global::Com.Syrelor.Resources.Entity.UI.Label agg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so returning
			// here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per constructor parameter, in the order of the JNI signature; the
				// buffer lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null label becomes a zero handle, which Java receives as null; the same rule
				// applies to the other three slots.
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [1] = new JniArgumentValue ((leg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leg1).Handle);
				__args [2] = new JniArgumentValue ((leg2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leg2).Handle);
				__args [3] = new JniArgumentValue ((agg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agg).Handle);
				// Allocates the Java object for the given constructor signature, without running
				// the constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", ((object) this).GetType (), __args);
				// This wrapper takes ownership of the new local reference; the handle must be
				// bound before FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the four label handles.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)V", this, __args);
			} finally {
				// Only raw handles sit in the argument buffer, so each managed label is kept
				// reachable until the Java call has finished with it.
				global::System.GC.KeepAlive (name);
				global::System.GC.KeepAlive (leg1);
				global::System.GC.KeepAlive (leg2);
				global::System.GC.KeepAlive (agg);
			}
		}
		
		/// <summary>
		/// Calls getAgg nonvirtually and wraps the result with TransferLocalRef, so the wrapper
		/// owns and later releases the local reference; a zero result handle gives null despite the
		/// null-forgiving operator.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Agg {
			[Register ("getAgg", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getAgg.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Same pattern as Agg, calling getLeg1.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Leg1 {
			[Register ("getLeg1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getLeg1.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Same pattern as Agg, calling getLeg2.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Leg2 {
			[Register ("getLeg2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getLeg2.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Same pattern as Agg, calling getName.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Name {
			[Register ("getName", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
			get {
				const string __id = "getName.()Lcom/syrelor/resources/entity/ui/Label;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		
		/// <summary>
		/// Calls the Java component1 method directly and wraps whatever Label it returns; the same
		/// pattern repeats for component2 to component4.
		/// </summary>
		[Register ("component1", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component1 ()
		{
			const string __id = "component1.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		[Register ("component2", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component2 ()
		{
			const string __id = "component2.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		[Register ("component3", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		[Register ("component4", "()Lcom/syrelor/resources/entity/ui/Label;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.UI.Label Component4 ()
		{
			const string __id = "component4.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		/// <summary>
		/// Sends four label handles to the Java copy method and wraps the object it returns as a
		/// separate managed wrapper.
		/// </summary>
		[Register ("copy", "(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend Copy (global::Com.Syrelor.Resources.Entity.UI.Label name, global::Com.Syrelor.Resources.Entity.UI.Label leg1, global::Com.Syrelor.Resources.Entity.UI.Label leg2, global::Com.Syrelor.Resources.Entity.UI.Label agg)
		{
			const string __id = "copy.(Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;Lcom/syrelor/resources/entity/ui/Label;)Lcom/syrelor/velrevia/feature/stats/football/standings/FootballStageKnockoutLegend;";
			try {
				// As in the constructor, the four slots follow the parameter order of the copy
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
				__args [1] = new JniArgumentValue ((leg1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leg1).Handle);
				__args [2] = new JniArgumentValue ((leg2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leg2).Handle);
				__args [3] = new JniArgumentValue ((agg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agg).Handle);
				// Called nonvirtually on this instance, so the Java copy method is the one
				// declared on this class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is owned by the new wrapper; a zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Football.Standings.FootballStageKnockoutLegend> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps each label argument reachable until copy has returned, whether it
				// succeeded or threw.
				global::System.GC.KeepAlive (name);
				global::System.GC.KeepAlive (leg1);
				global::System.GC.KeepAlive (leg2);
				global::System.GC.KeepAlive (agg);
			}
		}
	}
}
