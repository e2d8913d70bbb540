/*
 * Wraps a Java object holding a list of StageInfo items, so .NET code can build it, read the list
 * and ask for copies over JNI. A static members table binds the Java class and resolves each
 * constructor, method and getter by name and signature. Managed lists cross into Java through
 * JavaList, which gives a local reference that a finally block frees. GC.KeepAlive holds the
 * managed list until the call is over. Returned lists come back as JavaList wrappers over the Java
 * list rather than as managed copies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using IOExceptionClass = Java.IO.IOException;


namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/CompetitionInfo", DoNotGenerateAcw=true)]
	public sealed partial class CompetitionInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every call in this type; the class name here must match the Java class, or
		/// lookups cannot resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/CompetitionInfo", typeof (CompetitionInfo));
		/// <summary>
		/// JNI handle of the bound Java class, read from the members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Object this type's members table, so calls made through the base resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The class handle and managed type that the base Object compares against when deciding
		/// how to dispatch.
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
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Takes over an existing Java reference according to transfer; GetObject in Copy wraps
		/// results through this route.
		/// </summary>
		internal CompetitionInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionInfo']/constructor[@name='CompetitionInfo' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.syrelor.velrevia.domain.models.stats.football.StageInfo&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe CompetitionInfo (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>? stages) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java instance is already bound, so the peer never ends up
			// with two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a local reference to a Java list, which the Java
			// constructor receives as its only argument.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			const string __id = "(Ljava/util/List;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stages);
				// Create, take ownership of the handle, then finish: FinishCreateInstance works on
				// this wrapper's handle, so SetHandle must run before it.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the list's local reference and keeps stages reachable until this point, so
				// a Java peer behind it is not collected while the call runs.
				JNIEnv.DeleteLocalRef (native_stages);
				GC.KeepAlive (stages);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionInfo']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>? Component1 ()
		{
			// Returns the list from component1 as a JavaList wrapper that owns the returned
			// reference.
			const string __id = "component1.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionInfo']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.syrelor.velrevia.domain.models.stats.football.StageInfo&gt;']]"
		[Register ("copy", "(Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/CompetitionInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CompetitionInfo Copy (global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>? stages)
		{
			// Marshals the new list the same way as the constructor, but hands it to the copy
			// method on this instance.
			IntPtr native_stages = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.ToLocalJniHandle (stages);
			const string __id = "copy.(Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/CompetitionInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stages);
				// GetObject takes over the local reference and wraps the result of copy as a
				// CompetitionInfo.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CompetitionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stages);
				// Kept alive until the call ends, for the same reason as in the constructor.
				GC.KeepAlive (stages);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='CompetitionInfo']/field[@name='stages']"
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>? Stages {
			// Each read calls getStages again and builds a new JavaList wrapper, and element
			// access through it goes over JNI; hold on to one result in a loop instead of calling
			// the getter each time.
			[Register ("getStages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
