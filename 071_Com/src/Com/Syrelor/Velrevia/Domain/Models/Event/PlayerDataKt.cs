/*
 * Gives managed code one static call into the Java class
 * com/syrelor/velrevia/domain/models/event/PlayerDataKt: IsLive, which passes an EventType object
 * to the Java isLive and returns its boolean result. The rest is JNI plumbing shared through the
 * static _members table. There is no public constructor, and IsLive needs no instance.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Syrelor.Velrevia.Domain.Models.Event;
using Java.Interop;

namespace Com.Syrelor.Velrevia.Domain.Models.Event;

[global::Android.Runtime.Register ("com/syrelor/velrevia/domain/models/event/PlayerDataKt", DoNotGenerateAcw=true)]
public sealed partial class PlayerDataKt : global::Java.Lang.Object {
	/// <summary>
	/// JNI class handle for PlayerDataKt from _members; hides the base class_ref.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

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
	/// Wraps an existing Java reference; IsLive does not use it because it is static.
	/// </summary>
	internal PlayerDataKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/package[@name='com.syrelor.velrevia.domain.models.event']/class[@name='PlayerDataKt']/method[@name='isLive' and count(parameter)=1 and parameter[1][@type='com.syrelor.velrevia.domain.models.event.EventType']]"
	[Register ("isLive", "(Lcom/syrelor/velrevia/domain/models/event/EventType;)Z", "")]
	public static unsafe bool IsLive (global::Com.Syrelor.Velrevia.Domain.Models.Event.EventType? obj)
	{
		// The signature takes one EventType object and returns Z, the JNI code for boolean.
		const string __id = "isLive.(Lcom/syrelor/velrevia/domain/models/event/EventType;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the Java handle of obj, or IntPtr.Zero when obj is null, which Java receives
			// as null; how isLive treats null is decided on the Java side.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object) obj) is null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Static call, so there is no receiver, only the argument block.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			// Keeps obj reachable until the Java call has returned, so finalization cannot release
			// its handle while Java still uses it.
			global::System.GC.KeepAlive (obj);
		}
	}

	/// <summary>
	/// Member table keyed by the JNI class name; IsLive resolves isLive through its StaticMethods.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrelor/velrevia/domain/models/event/PlayerDataKt", typeof (PlayerDataKt));
}
