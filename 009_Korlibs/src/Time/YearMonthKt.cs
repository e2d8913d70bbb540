/*
 * Exposes two static Java functions of "korlibs/time/YearMonthKt" to C#. One combines an int with
 * a Month and the other combines a Month with an int, and both return an int. Each passes its
 * Month argument by JNI handle, or as Java null when it is null, and keeps the wrapper alive until
 * the call returns.
 */
using System;
using Android.Runtime;

namespace Korlibs.Time {

	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonthKt']"
	[global::Android.Runtime.Register ("korlibs/time/YearMonthKt", DoNotGenerateAcw=true)]
	public sealed class YearMonthKt : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the "korlibs/time/YearMonthKt" class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Only wraps an existing Java object; this class has no public constructor.
		/// </summary>
		internal YearMonthKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table for YearMonthKt, used by both static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/YearMonthKt", typeof (YearMonthKt));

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


		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonthKt']/method[@name='withMonth-V8OwBXg' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.Month']]"
		[Register ("withMonth-V8OwBXg", "(ILkorlibs/time/Month;)I", "")]
		public static unsafe int WithMonth (int obj, global::Korlibs.Time.Month month)
		{
			// "(ILkorlibs/time/Month;)I": the int comes first and the Month object second, and the
			// order of the slots below must match.
			const string __id = "withMonth-V8OwBXg.(ILkorlibs/time/Month;)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (obj);
				// A null month goes to Java as Java null. What the Java method does with it is
				// decided there.
				__args [1] = new global::Java.Interop.JniArgumentValue ((month == null) ? IntPtr.Zero : ((global::Java.Lang.Object) month).Handle);
				// A static call; the int result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps month's wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (month);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='YearMonthKt']/method[@name='withYear-AwwLuf8' and count(parameter)=2 and parameter[1][@type='korlibs.time.Month'] and parameter[2][@type='int']]"
		[Register ("withYear-AwwLuf8", "(Lkorlibs/time/Month;I)I", "")]
		public static unsafe int WithYear (global::Korlibs.Time.Month obj, int year)
		{
			// The parameter order is reversed from WithMonth, Month first and int second, as
			// "(Lkorlibs/time/Month;I)I" requires.
			const string __id = "withYear-AwwLuf8.(Lkorlibs/time/Month;I)I";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null obj is sent as IntPtr.Zero, which is Java null; otherwise its existing
				// handle is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (year);
				// A static call returning Java's int without conversion.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps obj's wrapper reachable until Java is done with its handle.
				global::System.GC.KeepAlive (obj);
			}
		}
	}
}
