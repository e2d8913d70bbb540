/*
 * Exposes the static functions of korlibs/time/DateFormatKt to .NET, each taking a date format
 * object as its first argument. Every method converts the IDateFormat to its Java handle, passes
 * it with a value or string, invokes the static Java method by name and descriptor, and converts
 * the result back. Java strings become .NET strings, a returned object becomes a DateTimeTz peer,
 * and primitives pass through unchanged. Strings sent in are created as local references and
 * deleted in finally blocks, and obj is kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']"
	[global::Android.Runtime.Register("korlibs/time/DateFormatKt", DoNotGenerateAcw=true)]
	public sealed partial class DateFormatKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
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
		/// One static table for korlibs/time/DateFormatKt. Because every method here is static, it
		/// is used only through StaticMethods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateFormatKt", typeof (global::Korlibs.Time.DateFormatKt));

		internal DateFormatKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='format' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("format", "(Lkorlibs/time/DateFormat;D)Ljava/lang/String;", "")]
		public static unsafe string Format (global::Korlibs.Time.IDateFormat obj, double date)
		{
			// The double, long and int Format overloads differ by the C# type of the second
			// argument. Format(f, 5) binds format-iQUGq3A (int), Format(f, 5L) binds format with
			// J, and Format(f, 5.0) binds format with D.
			const string __id = "format.(Lkorlibs/time/DateFormat;D)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Casting obj to Java.Lang.Object gives its JNI handle. An IDateFormat that is not
				// a Java.Lang.Object makes this cast throw InvalidCastException, and a null obj is
				// sent as a null Java reference.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (date);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString with TransferLocalRef reads the returned Java string into a .NET
				// string and releases the local reference it came in.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='format' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("format", "(Lkorlibs/time/DateFormat;J)Ljava/lang/String;", "")]
		public static unsafe string Format (global::Korlibs.Time.IDateFormat obj, long date)
		{
			// Same Java name as the double overload above; only the J descriptor in the id makes
			// this resolve to the long variant.
			const string __id = "format.(Lkorlibs/time/DateFormat;J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (date);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='format-eaVjxxc' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("format-eaVjxxc", "(Lkorlibs/time/DateFormat;D)Ljava/lang/String;", "")]
		public static unsafe string ManagedFormat (global::Korlibs.Time.IDateFormat obj, double dd)
		{
			// C# cannot declare a second method with the same (IDateFormat, double) parameter
			// types as Format above, so format-eaVjxxc is reached under this distinct name. Its id
			// differs by name while the descriptor is identical.
			const string __id = "format-eaVjxxc.(Lkorlibs/time/DateFormat;D)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (dd);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='format-iQUGq3A' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("format-iQUGq3A", "(Lkorlibs/time/DateFormat;I)Ljava/lang/String;", "")]
		public static unsafe string Format (global::Korlibs.Time.IDateFormat obj, int dd)
		{
			// The only Format overload taking an int. It binds format-iQUGq3A, whose descriptor
			// ends in I.
			const string __id = "format-iQUGq3A.(Lkorlibs/time/DateFormat;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (dd);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("parse", "(Lkorlibs/time/DateFormat;Ljava/lang/String;Z)Lkorlibs/time/DateTimeTz;", "")]
		public static unsafe global::Korlibs.Time.DateTimeTz? Parse (global::Korlibs.Time.IDateFormat obj, string str, bool doAdjust)
		{
			const string __id = "parse.(Lkorlibs/time/DateFormat;Ljava/lang/String;Z)Lkorlibs/time/DateTimeTz;";
			// The Java string is created before the try so that the finally block can delete it on
			// every path out, including a throwing call.
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_str);
				// doAdjust goes over as a Java boolean, matching the Z in the descriptor.
				__args [2] = new JniArgumentValue (doAdjust);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned handle as a DateTimeTz peer and takes over its
				// local reference. The declared return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Korlibs.Time.DateTimeTz> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='parseDate' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseDate", "(Lkorlibs/time/DateFormat;Ljava/lang/String;)I", "")]
		public static unsafe int ParseDate (global::Korlibs.Time.IDateFormat obj, string str)
		{
			const string __id = "parseDate.(Lkorlibs/time/DateFormat;Ljava/lang/String;)I";
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateFormatKt']/method[@name='parseUtc' and count(parameter)=2 and parameter[1][@type='korlibs.time.DateFormat'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseUtc", "(Lkorlibs/time/DateFormat;Ljava/lang/String;)D", "")]
		public static unsafe double ParseUtc (global::Korlibs.Time.IDateFormat obj, string str)
		{
			// Same argument handling as ParseDate, but the Java method returns a double, so the
			// result is read with InvokeDoubleMethod.
			const string __id = "parseUtc.(Lkorlibs/time/DateFormat;Ljava/lang/String;)D";
			IntPtr native_str = global::Android.Runtime.JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// Cleanup order: the string's local reference is dropped first, then obj is held
				// alive up to this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
