/*
 * Gives managed code access to one static Java method on the JVM class
 * korlibs/time/TimeProviderKt. Measure turns a time provider and a Kotlin zero-argument function
 * into object handles and puts them in a stack-allocated argument array. It then calls the static
 * Java method through the shared _members table and returns its double result unchanged. Every
 * lookup goes through _members, which ties this managed type to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

[global::Android.Runtime.Register("korlibs/time/TimeProviderKt", DoNotGenerateAcw=true)]
public sealed class TimeProviderKt : global::Java.Lang.Object {
	/// <summary>
	/// Returns the JNI class handle that _members resolved for korlibs/time/TimeProviderKt.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
	/// ownership of that reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ124:Constructors should not have complex logic.", Justification="Conditional is based on if this instance is the exact instance requested by the user; if so, complete constructor. Otherwise, skip.")]
	internal TimeProviderKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

#pragma warning disable CS0169
	/// <summary>
	/// Method lookups are keyed by name plus JNI descriptor under this class name, so the string
	/// must match the Java class exactly or lookups fail.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("korlibs/time/TimeProviderKt", typeof (TimeProviderKt));
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
#pragma warning restore CS0169

	[global::Android.Runtime.Register ("measure", "(Lkorlibs/time/TimeProvider;Lkotlin/jvm/functions/Function0;)D", "")]
	public unsafe static double Measure (global::Korlibs.Time.ITimeProvider? obj, global::Kotlin.Jvm.Functions.IFunction0? block)
	{
		// The trailing D in the descriptor means Java returns a double, which is why
		// InvokeDoubleMethod is used below.
		const string __id = "measure.(Lkorlibs/time/TimeProvider;Lkotlin/jvm/functions/Function0;)D";
		try {
			// A null argument becomes a zero handle, which JNI passes to Java as null.
			var __p0 = new global::Java.Interop.JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __p1 = new global::Java.Interop.JniArgumentValue ((block == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = __p0;
			__args [1] = __p1;
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
			// Keeps both managed wrappers reachable until the native call returns, so their
			// handles are not released while Java still uses them.
			global::System.GC.KeepAlive (obj);
			global::System.GC.KeepAlive (block);
		}
	}

}
