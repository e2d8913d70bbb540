/*
 * Exposes to C# a Java object that holds a home-team entry, an away-team entry and two background
 * colors, and forwards every member through JNI to the Java class named in the Register attribute.
 * A new instance is built by passing all four values to the Java constructor. The values are then
 * read back either through the named getters or through the positional Component1 to Component4
 * methods, and Copy asks Java for another instance built from four values. All JNI lookups go
 * through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Stats.Common.Entity {

	/// <summary>
	/// Binds this C# type to the Java class by its JNI name. DoNotGenerateAcw tells the Android
	/// build not to create a Java-side wrapper class for it, since the Java class already exists.
	/// </summary>
	[Register ("com/syrelor/velrevia/feature/stats/common/entity/TeamToggleUi", DoNotGenerateAcw=true)]
	public sealed class TeamToggleUi : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, read from the shared member table, for class-level JNI
		/// calls made elsewhere in the assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table for this Java class, so base-class JNI
		/// calls resolve against this class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class compare the runtime type with this
		/// binding's own type when it chooses how to dispatch calls.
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
		/// Wraps an existing Java instance, such as one returned through GetObject by the getters
		/// and Copy below. The transfer value says whether this peer takes over the given reference
		/// or only borrows it.
		/// </summary>
		internal TeamToggleUi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/constructor[@name='TeamToggleUi' and count(parameter)=4 and parameter[1][@type='com.syrelor.velrevia.feature.stats.common.entity.TeamToggleItemUi'] and parameter[2][@type='com.syrelor.velrevia.feature.stats.common.entity.TeamToggleItemUi'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='com.syrelor.resources.entity.ColorKMM']]"
		[Register (".ctor", "(Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)V", "")]
		public unsafe TeamToggleUi (global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi? homeTeam, global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi? awayTeam, global::Com.Syrelor.Resources.Entity.ColorKMM? unselectedBackground, global::Com.Syrelor.Resources.Entity.ColorKMM? selectedBackground) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of four object parameters and a void return; it must match the Java
			// constructor exactly, or the constructor lookup fails.
			const string __id = "(Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)V";
			// A non-zero handle means a Java instance is already attached to this peer, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack only for this call. A null argument
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((homeTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue ((awayTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				__args [2] = new JniArgumentValue ((unselectedBackground == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unselectedBackground).Handle);
				__args [3] = new JniArgumentValue ((selectedBackground == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedBackground).Handle);
				// StartCreateInstance produces the Java object for this signature and runtime
				// type. SetHandle must bind the returned reference to this peer before
				// FinishCreateInstance completes construction against this with the same four
				// arguments. TransferLocalRef hands the local reference over to the peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each argument's managed wrapper reachable until the JNI calls have
				// returned, so a finalizer cannot release its Java reference while Java is still
				// using it. This runs on success and on failure.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (unselectedBackground);
				global::System.GC.KeepAlive (selectedBackground);
			}
		}

		/// <summary>
		/// Reads the away-team entry through the Java getter; each read makes a fresh JNI call, and
		/// nothing is cached on the C# side.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi AwayTeam {
			[Register ("getAwayTeam", "()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", "")]
			get {
				const string __id = "getAwayTeam.()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;";
				try {
					// Non-virtual call on this object with no arguments; the result is a local
					// reference that GetObject wraps and takes over.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The trailing ! only silences the nullable warning and checks nothing, so if
					// Java returns null the caller receives null despite the non-nullable type.
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the home-team entry, the first constructor argument, in the same way as AwayTeam.
		/// </summary>
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi HomeTeam {
			[Register ("getHomeTeam", "()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", "")]
			get {
				const string __id = "getHomeTeam.()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the color given as selectedBackground, the fourth constructor argument.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM SelectedBackground {
			[Register ("getSelectedBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getSelectedBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads the color given as unselectedBackground, the third constructor argument.
		/// </summary>
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM UnselectedBackground {
			[Register ("getUnselectedBackground", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
			get {
				const string __id = "getUnselectedBackground.()Lcom/syrelor/resources/entity/ColorKMM;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi Component1 ()
		{
			// Under the Kotlin componentN convention, component1 returns the first constructor
			// value, so it yields the same entry as HomeTeam; Kotlin destructuring relies on these
			// methods.
			const string __id = "component1.()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi Component2 ()
		{
			// Second positional value, matching AwayTeam.
			const string __id = "component2.()Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component3 ()
		{
			// Third positional value, matching UnselectedBackground, so positions 3 and 4 are the
			// two colors in constructor order.
			const string __id = "component3.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/syrelor/resources/entity/ColorKMM;", "")]
		public unsafe global::Com.Syrelor.Resources.Entity.ColorKMM Component4 ()
		{
			// Fourth positional value, matching SelectedBackground.
			const string __id = "component4.()Lcom/syrelor/resources/entity/ColorKMM;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ColorKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.feature.stats.common.entity']/class[@name='TeamToggleUi']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='com.syrelor.velrevia.feature.stats.common.entity.TeamToggleItemUi'] and parameter[2][@type='com.syrelor.velrevia.feature.stats.common.entity.TeamToggleItemUi'] and parameter[3][@type='com.syrelor.resources.entity.ColorKMM'] and parameter[4][@type='com.syrelor.resources.entity.ColorKMM']]"
		[Register ("copy", "(Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleUi;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleUi Copy (global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi? homeTeam, global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleItemUi? awayTeam, global::Com.Syrelor.Resources.Entity.ColorKMM? unselectedBackground, global::Com.Syrelor.Resources.Entity.ColorKMM? selectedBackground)
		{
			// Calls the Java copy method with all four values passed explicitly and wraps the
			// instance it returns. Passing null sends Java null rather than keeping the current
			// value. To change only one value, pass the getters for the rest, for example
			// Copy(HomeTeam, AwayTeam, UnselectedBackground, newColor).
			const string __id = "copy.(Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleItemUi;Lcom/syrelor/resources/entity/ColorKMM;Lcom/syrelor/resources/entity/ColorKMM;)Lcom/syrelor/velrevia/feature/stats/common/entity/TeamToggleUi;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((homeTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) homeTeam).Handle);
				__args [1] = new JniArgumentValue ((awayTeam == null) ? IntPtr.Zero : ((global::Java.Lang.Object) awayTeam).Handle);
				__args [2] = new JniArgumentValue ((unselectedBackground == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unselectedBackground).Handle);
				__args [3] = new JniArgumentValue ((selectedBackground == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedBackground).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Feature.Stats.Common.Entity.TeamToggleUi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// As in the constructor, keeps the argument wrappers alive across the JNI call.
				global::System.GC.KeepAlive (homeTeam);
				global::System.GC.KeepAlive (awayTeam);
				global::System.GC.KeepAlive (unselectedBackground);
				global::System.GC.KeepAlive (selectedBackground);
			}
		}

		/// <summary>
		/// Shared table for this Java class: it finds the class by JNI name, then resolves and
		/// caches constructor and method ids keyed by the __id strings above. Being static
		/// readonly, it is initialized before any member first uses it, even though it is declared
		/// last.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syrelor/velrevia/feature/stats/common/entity/TeamToggleUi", typeof (TeamToggleUi));
	}
}
