/*
 * Wraps a Java TeamLineup object that holds a TeamInfo, a tactic string, a CoachInfo and two lists
 * of PlayerInfo. The public constructor and Copy convert their arguments in the same way. The
 * tactic string and the two lists become temporary local JNI references that are deleted in a
 * finally block. The team and coach wrappers lend their existing handles and are kept alive until
 * the Java call returns. Each getter, each ComponentN method and Copy calls one Java method
 * through the static _members table and wraps the returned reference; the wrapper then owns that
 * reference. The internal constructor adopts a Java object that already exists instead of creating
 * a new one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/TeamLineup", DoNotGenerateAcw=true)]
	public sealed class TeamLineup : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, taken from the member table; the new modifier hides the
		/// inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, which resolves every Java call made
		/// below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this wrapper is bound to, which the runtime compares
		/// with the object's actual type.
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
		/// Adopts an existing Java reference under the given ownership mode; no Java constructor
		/// runs.
		/// </summary>
		internal TeamLineup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/constructor[@name='TeamLineup' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.CoachInfo'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe TeamLineup (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? team, string? tactic, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo? coach, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? starting, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? substitutes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string and the two lists need new references. Team and coach are already
			// Java objects and pass their own handles.
			global::System.IntPtr native_tactic = JNIEnv.NewString (tactic);
			// ToLocalJniHandle returns a local reference to a Java list for the given players, or
			// IntPtr.Zero for a null list. The finally block deletes it.
			global::System.IntPtr native_starting = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.ToLocalJniHandle (starting);
			global::System.IntPtr native_substitutes = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.ToLocalJniHandle (substitutes);
			try {
				// Slot order must follow the signature: TeamInfo, String, CoachInfo, List, List.
				// The two List slots share a type, so swapping starting and substitutes would go
				// unnoticed at run time.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null team becomes IntPtr.Zero, which is a Java null. Otherwise the wrapper's
				// own handle is used, with no new reference created.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_tactic);
				__args [2] = new JniArgumentValue ((coach == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coach).Handle);
				__args [3] = new JniArgumentValue (native_starting);
				__args [4] = new JniArgumentValue (native_substitutes);
				// The handle is set between Start and Finish so the Java object is bound to this
				// wrapper before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)V", this, __args);
			} finally {
				// The temporary references are deleted whether or not construction succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tactic);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_starting);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_substitutes);
				// KeepAlive keeps each argument reachable until the Java call has returned.
				// Without it, the collector could finalize team or coach while their raw handles
				// were still being used.
				global::System.GC.KeepAlive (team);
				global::System.GC.KeepAlive (coach);
				global::System.GC.KeepAlive (starting);
				global::System.GC.KeepAlive (substitutes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='getCoach' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo? Coach {
			[global::Android.Runtime.Register ("getCoach", "()Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;", "")]
			get {
				// Ids use the form name.signature; a mismatch with the Java method makes the
				// lookup fail on first use.
				const string __id = "getCoach.()Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;";
				// Nonvirtual call; the class is sealed, so no managed override can intercept it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns a wrapper for the returned Java object and takes over the
				// local reference. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='getStarting' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? Starting {
			[global::Android.Runtime.Register ("getStarting", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStarting.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list as an IList of PlayerInfo and takes
				// over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='getSubstitutes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? Substitutes {
			[global::Android.Runtime.Register ("getSubstitutes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSubstitutes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same conversion as Starting, but reads the second list through getSubstitutes.
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='getTactic' and count(parameter)=0]"
		public unsafe string? Tactic {
			[global::Android.Runtime.Register ("getTactic", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTactic.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned Java string and releases the reference; a Java
				// null gives null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='getTeam' and count(parameter)=0]"
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Team {
			[global::Android.Runtime.Register ("getTeam", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
			get {
				const string __id = "getTeam.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? Component1 ()
		{
			// The ComponentN methods match the constructor slots by return type: 1 TeamInfo, 2
			// String, 3 CoachInfo, 4 and 5 List. Each one is a separate Java call that uses the
			// same conversion as the corresponding property.
			const string __id = "component1.()Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Returns the same type as Tactic and converts it the same way.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo? Component3 ()
		{
			// Returns the same type as Coach and wraps it the same way.
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? Component4 ()
		{
			// Component4 and Component5 share a return type, so only the index in the id tells
			// them apart; keep it in step with the method name.
			const string __id = "component4.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? Component5 ()
		{
			// Second List-returning component, matching the fifth constructor slot.
			const string __id = "component5.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='TeamLineup']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='com.syrelor.velrevia.domain.models.stats.football.TeamInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.CoachInfo'] and parameter[4][@type='java.util.List'] and parameter[5][@type='java.util.List']]"
		[global::Android.Runtime.Register ("copy", "(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup? Copy (global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamInfo? team, string? tactic, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.CoachInfo? coach, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? starting, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>? substitutes)
		{
			// Calls the Java copy method on this object with all five values and wraps the
			// TeamLineup it returns. This is the only Copy overload, so every value must be
			// passed, including the ones that are not meant to change.
			const string __id = "copy.(Lcom/syrelor/velrevia/domain/models/stats/football/TeamInfo;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/CoachInfo;Ljava/util/List;Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/TeamLineup;";
			// Arguments are converted as in the constructor, and the same finally block deletes
			// the three temporary references.
			global::System.IntPtr native_tactic = JNIEnv.NewString (tactic);
			global::System.IntPtr native_starting = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.ToLocalJniHandle (starting);
			global::System.IntPtr native_substitutes = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.PlayerInfo>.ToLocalJniHandle (substitutes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null team or coach is sent as a Java null. Whether Java accepts that is decided
				// on the Java side.
				__args [0] = new JniArgumentValue ((team == null) ? IntPtr.Zero : ((global::Java.Lang.Object) team).Handle);
				__args [1] = new JniArgumentValue (native_tactic);
				__args [2] = new JniArgumentValue ((coach == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coach).Handle);
				__args [3] = new JniArgumentValue (native_starting);
				__args [4] = new JniArgumentValue (native_substitutes);
				// Unlike the constructor, this calls an instance method on this. The new object
				// comes back as a return value rather than being bound to the current wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject gives a separate wrapper for the returned object and makes it own the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.TeamLineup> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tactic);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_starting);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_substitutes);
				// The arguments are kept reachable until copy has returned, as in the constructor.
				global::System.GC.KeepAlive (team);
				global::System.GC.KeepAlive (coach);
				global::System.GC.KeepAlive (starting);
				global::System.GC.KeepAlive (substitutes);
			}
		}

		/// <summary>
		/// Static table for this Java class, shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/TeamLineup", typeof (TeamLineup));
	}
}
#pragma warning restore 1591
