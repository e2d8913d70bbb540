/*
 * Calls static Kotlin top-level functions on korlibs/time/DateTimeSpanFormatKt. Format sends a
 * format object and a number to Java and returns a .NET string; Parse sends a format object and a
 * string and wraps the DateTimeSpan that comes back. Every call resolves through the static
 * _members table and lets go of each local reference it creates or receives.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time;

[global::Android.Runtime.Register ("korlibs/time/DateTimeSpanFormatKt", DoNotGenerateAcw=true)]
public sealed class DateTimeSpanFormatKt : global::Java.Lang.Object {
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

	internal DateTimeSpanFormatKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Lookup table for the static Java members. Each key below must match a Java method name and
	/// descriptor exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("korlibs/time/DateTimeSpanFormatKt", typeof (DateTimeSpanFormatKt));


	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpanFormatKt']/method[@name='format-P1bAMP0' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeSpanFormat'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("format-P1bAMP0", "(Lkorlibs/time/DateTimeSpanFormat;I)Ljava/lang/String;", "")]
	public static unsafe string? Format (global::Korlibs.Time.IDateTimeSpanFormat? obj, int dd)
	{
		// The two Format overloads differ only in the type of dd. An int picks the suffixed Java
		// method with descriptor ...I, and a double picks the one with ...D, so Format(f, 90) and
		// Format(f, 90.0) reach different Java methods.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The cast requires obj to derive from Java.Lang.Object; an IDateTimeSpanFormat that
			// does not throws InvalidCastException. A null obj becomes a zero handle.
			__args [0] = new JniArgumentValue (obj is null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			__args [1] = new JniArgumentValue (dd);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("format-P1bAMP0.(Lkorlibs/time/DateTimeSpanFormat;I)Ljava/lang/String;", __args);
			// GetString copies the result into a .NET string and releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps obj's wrapper alive until the Java call has returned.
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpanFormatKt']/method[@name='format-hM-s5a0' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeSpanFormat'] and parameter[2][@type='double']]"
	[global::Android.Runtime.Register ("format-hM-s5a0", "(Lkorlibs/time/DateTimeSpanFormat;D)Ljava/lang/String;", "")]
	public static unsafe string? Format (global::Korlibs.Time.IDateTimeSpanFormat? obj, double dd)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj is null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// dd occupies a double slot here, matching the final D before the return type in the
			// descriptor.
			__args [1] = new JniArgumentValue (dd);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("format-hM-s5a0.(Lkorlibs/time/DateTimeSpanFormat;D)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (obj);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateTimeSpanFormatKt']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateTimeSpanFormat'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("parse", "(Lkorlibs/time/DateTimeSpanFormat;Ljava/lang/String;)Lkorlibs/time/DateTimeSpan;", "")]
	public static unsafe global::Korlibs.Time.DateTimeSpan? Parse (global::Korlibs.Time.IDateTimeSpanFormat? obj, string? str)
	{
		// NewString creates a Java string as a local reference before the try. The finally deletes
		// it, so it is freed even if the Java call throws.
		var __str = global::Android.Runtime.JNIEnv.NewString (str);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (obj is null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			// Slot 1 holds the new Java string's handle, not the .NET string.
			__args [1] = new JniArgumentValue (__str);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Lkorlibs/time/DateTimeSpanFormat;Ljava/lang/String;)Lkorlibs/time/DateTimeSpan;", __args);
			// The wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeSpan> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// The string reference is deleted here, once the call has returned or thrown.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__str);
			global::System.GC.KeepAlive (obj);
		}
	}
}
