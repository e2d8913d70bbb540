/*
 * Lets .NET code call the Kotlin top-level function toRangeSet on the Java class
 * korlibs/time/DateTimeRangeSetKt. ToRangeSet passes the Java handle of an Iterable to that static
 * method and wraps the returned Java object as a managed DateTimeRangeSet. Every JNI lookup goes
 * through the single static _members table, including class_ref and the threshold members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

[global::Android.Runtime.Register ("korlibs/time/DateTimeRangeSetKt", DoNotGenerateAcw=true)]
public sealed class DateTimeRangeSetKt : global::Java.Lang.Object {
	internal static new nint class_ref {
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
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal DateTimeRangeSetKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Resolved by the JNI class path, which must match the Java class exactly. ToRangeSet's
	/// "name.signature" key is looked up through this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeRangeSetKt", typeof (DateTimeRangeSetKt));


	[global::Android.Runtime.Register ("toRangeSet", "(Ljava/lang/Iterable;)Lkorlibs/time/DateTimeRangeSet;", "")]
	public static unsafe global::Korlibs.Time.DateTimeRangeSet ToRangeSet (global::Java.Lang.IIterable? obj)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument becomes a zero handle. A non-null one is cast to Java.Lang.Object,
			// so an IIterable implementation that is not a Java peer throws InvalidCastException
			// here.
			__args [0] = new JniArgumentValue (obj is null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("toRangeSet.(Ljava/lang/Iterable;)Lkorlibs/time/DateTimeRangeSet;", __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it. The trailing ! only silences the nullable warning and checks nothing.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeRangeSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps obj's managed wrapper reachable until the Java call has returned.
			global::System.GC.KeepAlive (obj);
		}
	}

}
