/*
 * Gives managed code a typed handle on a Java GroupRoundInfo object that holds an id, a name, a
 * StageType and a list of GroupStanding entries. Every member forwards to a Java method through
 * the shared static _members table. The constructor builds the Java object from managed arguments,
 * the getters and component methods read values back, and Copy asks Java for a GroupRoundInfo made
 * from four arguments. Strings and lists become JNI local references before each call and are
 * deleted afterwards. Each returned reference is handed to the managed wrapper that is given back,
 * which then owns it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Stats.Football {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']"
	[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/stats/football/GroupRoundInfo", DoNotGenerateAcw=true)]
	public sealed class GroupRoundInfo : global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.RoundInfo {
		/// <summary>
		/// Handle of the Java class for this type, read from _members; the new modifier hides the
		/// inherited class_ref, so code in this class resolves against GroupRoundInfo rather than
		/// RoundInfo.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's static member table, so the inherited JNI plumbing dispatches
		/// against GroupRoundInfo's Java class instead of the base type's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base wrapper which Java class and
		/// which managed type this wrapper stands for; both values come from _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break the application.", Justification = "TypeConverter types are preserved via JNI type manager.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a Java object; transfer decides
		/// whether this wrapper takes over the reference (TransferLocalRef) or leaves it with the
		/// caller (DoNotTransfer).
		/// </summary>
		internal GroupRoundInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/constructor[@name='GroupRoundInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.StageType'] and parameter[4][@type='java.util.List&lt;com.syrelor.velrevia.domain.models.stats.football.GroupStanding&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/StageType;Ljava/util/List;)V", "")]
		public unsafe GroupRoundInfo (string id, string name, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType stageType, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>? standings) : base (
				IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero handle here means a Java
			// object is already bound to this instance; returning early avoids building a second
			// one.
			if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != IntPtr.Zero) {
				return;
			}

			// The two strings and the list become JNI local references before the try block. The
			// finally block deletes all three whether the constructor call succeeds or throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>.ToLocalJniHandle (standings);
			try {
				// The four slots follow the constructor signature in order: String id, String
				// name, StageType, List. Changing their order or count without changing the
				// signature string would mismatch the Java constructor.
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [4];
				__jargs [0] = new JniArgumentValue (native_id);
				__jargs [1] = new JniArgumentValue (native_name);
				// stageType is already a Java object, so its existing handle is passed directly
				// and no new local reference is made; a null stageType crosses as a zero handle.
				__jargs [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
				__jargs [3] = new JniArgumentValue (native_standings);
				// StartCreateInstance produces the Java instance for this runtime type, SetHandle
				// binds it to this wrapper and takes ownership of the returned local reference,
				// and FinishCreateInstance completes construction with the same signature and
				// arguments. The three steps must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/StageType;Ljava/util/List;)V", ((object) this).GetType (), __jargs);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/StageType;Ljava/util/List;)V", this, __jargs);
			} finally {
				// Releases the three local references made above; without these deletes, each
				// construction would leave them held until the current native frame returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_standings);
				// Keeps the managed stageType and standings objects reachable until the JNI call
				// is done, so garbage collection cannot release their Java handles while Java is
				// still reading the arguments.
				global::System.GC.KeepAlive (stageType);
				global::System.GC.KeepAlive (standings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='getId' and count(parameter)=0]"
		public override unsafe string Id {
			// Id overrides a RoundInfo member, so getId is called through
			// InvokeAbstractObjectMethod, which dispatches virtually on the Java object. GetString
			// reads the returned Java string into a managed string and, because of
			// TransferLocalRef, frees the local reference.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='getName' and count(parameter)=0]"
		public override unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Same virtual call and string conversion as Id, for getName.
				const string __id = "getName.()Ljava/lang/String;";
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='getStageType' and count(parameter)=0]"
		public override unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType StageType {
			[global::Android.Runtime.Register ("getStageType", "()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;", "")]
			get {
				const string __id = "getStageType.()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;";
				// GetObject returns a StageType wrapper for the returned Java object, reusing a
				// registered wrapper where one exists, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='getStandings' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding> Standings {
			[global::Android.Runtime.Register ("getStandings", "()Ljava/util/List;", "")]
			get {
				const string __id = "getStandings.()Ljava/util/List;";
				// Unlike the overridden getters, this calls getStandings nonvirtually, which runs
				// GroupRoundInfo's own Java method. FromJniHandle exposes the returned Java List
				// as IList<GroupStanding> and takes over the local reference.
				return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls the Java component1 method nonvirtually and converts its string result; the
			// declared return type allows null.
			const string __id = "component1.()Ljava/lang/String;";
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			// Follows the same nonvirtual call and string conversion as Component1, for
			// component2.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType? Component3 ()
		{
			const string __id = "component3.()Lcom/syrelor/velrevia/domain/models/stats/football/StageType;";
			// Wraps the Java object returned by component3 as a StageType, taking over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>? Component4 ()
		{
			const string __id = "component4.()Ljava/util/List;";
			// Exposes the Java List returned by component4 as IList<GroupStanding>; ownership of
			// the local reference passes to the result.
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syrelor.velrevia.domain.models.stats.football']/class[@name='GroupRoundInfo']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.syrelor.velrevia.domain.models.stats.football.StageType'] and parameter[4][@type='java.util.List&lt;com.syrelor.velrevia.domain.models.stats.football.GroupStanding&gt;']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/StageType;Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/GroupRoundInfo;", "")]
		public unsafe global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupRoundInfo Copy (string id, string name, global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.StageType stageType, global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>? standings)
		{
			// Builds its arguments exactly as the constructor does, but invokes the Java copy
			// method on this object and wraps the GroupRoundInfo that copy returns. This instance
			// stays bound to its own Java object.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Lcom/syrelor/velrevia/domain/models/stats/football/StageType;Ljava/util/List;)Lcom/syrelor/velrevia/domain/models/stats/football/GroupRoundInfo;";
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			// As in the constructor, these three local references are deleted in the finally block
			// even when the call throws.
			IntPtr native_standings = global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupStanding>.ToLocalJniHandle (standings);
			try {
				JniArgumentValue* __jargs = stackalloc JniArgumentValue [4];
				__jargs [0] = new JniArgumentValue (native_id);
				__jargs [1] = new JniArgumentValue (native_name);
				__jargs [2] = new JniArgumentValue (stageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) stageType).Handle);
				__jargs [3] = new JniArgumentValue (native_standings);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __jargs);
			// The returned local reference passes to the wrapper through TransferLocalRef, so the
			// caller must not delete it.
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Velrevia.Domain.Models.Stats.Football.GroupRoundInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_standings);
				global::System.GC.KeepAlive (stageType);
				global::System.GC.KeepAlive (standings);
			}
		}

		/// <summary>
		/// Static member table for the Java GroupRoundInfo class. Every constructor, getter and
		/// copy call finds its Java method here by the name-and-signature string, so those strings
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/stats/football/GroupRoundInfo", typeof (GroupRoundInfo));
	}
}
