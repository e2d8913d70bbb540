/*
 * Binds the Java class com/syrelor/velrevia/domain/models/event/MarkerKt to managed code with only
 * the JNI plumbing: a shared member table, the class handle, and a constructor that wraps an
 * existing reference. No Java methods or fields are exposed here. There is no public constructor
 * either, so an instance exists only when the runtime wraps a Java reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Event;

[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/MarkerKt", DoNotGenerateAcw=true)]
public sealed partial class MarkerKt : global::Java.Lang.Object {
	/// <summary>
	/// Class handle resolved through _members; hides the base class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this type's member table for any JNI calls it makes.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051", Justification = "Some targets don't use this.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MicrosoftCodeAnalysisCorrectness", "RS0016:Add public types and members to the declared API", Justification = "This is intentional here.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java MarkerKt reference; transfer decides whether this wrapper owns it.
	/// </summary>
	internal MarkerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Single lookup table keyed by the JNI class name; class_ref, JniPeerMembers, ThresholdClass
	/// and ThresholdType all read from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/MarkerKt", typeof (MarkerKt));
}
