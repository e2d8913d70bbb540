/*
 * Binds a Java tutorial state object that exposes a list of page states, a current page index and
 * skip controls. The only constructor wraps an existing reference, so instances of this class
 * always come from Java. Every getter and Skip forwards through the shared _members table with
 * nonvirtual JNI calls. Pages yields TutorialScreenUiState peers.
 */
using System.Collections.Generic;
using Android.Runtime;
using Com.Syrelor.Resources.Entity;
using Com.Syrelor.Resources.Entity.UI;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Tutorial.Model;

/// <summary>
/// Maps this class onto the named Java class without generating a Java wrapper for it.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/syrelor/velrevia/feature/tutorial/model/TutorialUiState", DoNotGenerateAcw=true)]
public sealed class TutorialUiState : global::Java.Lang.Object {
	/// <summary>
	/// JNI class reference of the bound Java class, read from _members.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the base class the shared member table for method lookup.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Both threshold values come from _members, so they always describe the same class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The only constructor. It wraps a reference handed over from Java, and transfer decides who
	/// releases that reference.
	/// </summary>
	internal TutorialUiState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

	/// <summary>
	/// The Java getter returns a primitive int, so there is no reference to wrap or free.
	/// </summary>
	public unsafe int CurrentScreenIndex {
		[global::Android.Runtime.RegisterAttribute ("getCurrentScreenIndex", "()I", "")] get {
			const string __id = "getCurrentScreenIndex.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// FromJniHandle wraps the returned java.util.List as an IList of TutorialScreenUiState and
	/// takes over the local reference. Each read of the property calls getPages again.
	/// </summary>
	public unsafe global::System.Collections.Generic.IList<global::Com.Syrelor.Velrevia.Feature.Tutorial.Model.TutorialScreenUiState>? Pages {
		[global::Android.Runtime.RegisterAttribute ("getPages", "()Ljava/util/List;", "")] get {
			const string __id = "getPages.()Ljava/util/List;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaList<global::Com.Syrelor.Velrevia.Feature.Tutorial.Model.TutorialScreenUiState>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as the other object getters: a nonvirtual call, then GetObject frees the local
	/// reference. A null Java result gives null.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.ImageKMM? SkipIcon {
		[global::Android.Runtime.RegisterAttribute ("getSkipIcon", "()Lcom/syrelor/resources/entity/ImageKMM;", "")] get {
			const string __id = "getSkipIcon.()Lcom/syrelor/resources/entity/ImageKMM;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.ImageKMM> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Same pattern as SkipIcon, calling getSkipLabel.
	/// </summary>
	public unsafe global::Com.Syrelor.Resources.Entity.UI.Label? SkipLabel {
		[global::Android.Runtime.RegisterAttribute ("getSkipLabel", "()Lcom/syrelor/resources/entity/ui/Label;", "")] get {
			const string __id = "getSkipLabel.()Lcom/syrelor/resources/entity/ui/Label;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Syrelor.Resources.Entity.UI.Label> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Calls Java skip on this instance with no arguments and no return value.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("skip", "()V", "")]
	public unsafe void Skip ()
	{
		const string __id = "skip.()V";
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Built once for the type. Every member of this class looks up its Java methods here.
	/// </summary>
	private static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/feature/tutorial/model/TutorialUiState", typeof (TutorialUiState));
}
