/*
 * Gives managed code a handle on the Java class
 * com/syrelor/velrevia/feature/player/PlayerFeatureKt without exposing any of its methods. The
 * static _members table is built once from the JNI class name and managed type, and every property
 * here reads from it, so the class reference, peer member table and threshold values all describe
 * the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Feature.Player;

// Metadata.xml XPath class reference: path="/api/package[@name='com.syrelor.velrevia.feature.player']/class[@name='PlayerFeatureKt']"
[Register("com/syrelor/velrevia/feature/player/PlayerFeatureKt", DoNotGenerateAcw=true)]
public sealed class PlayerFeatureKt : global::Java.Lang.Object
{
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
	/// Wraps a Java reference that already exists; transfer says how ownership of that reference
	/// moves to this peer. With no public constructor, instances come only from Java objects that
	/// already exist.
	/// </summary>
	internal PlayerFeatureKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/syrelor/velrevia/feature/player/PlayerFeatureKt", typeof (PlayerFeatureKt));
}
