/*
 * Gives .NET access to Java static helpers that convert between Locale, LocalDateTime,
 * ZonedDateTime and Date values. Each method takes one nullable Java object and passes its handle,
 * or a null reference, to the static Java method named in its key through the shared _members
 * table. It then wraps the returned reference with GetObject, which gives null when Java returns
 * null. All arguments and results are Java types, and no System.DateTime conversion happens here.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class DateTimeExtensionsKt : global::Java.Lang.Object {
		/// <summary>
		/// Every static method lookup below is resolved against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeExtensionsKt", typeof (DateTimeExtensionsKt));

		internal static new IntPtr class_ref {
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
		/// The only constructor wraps an existing reference and is internal. Callers use the static
		/// methods and never need an instance.
		/// </summary>
		internal DateTimeExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']/method[@name='getLocaleForSystemLanguage' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("getLocaleForSystemLanguage", "(Ljava/util/Locale;)Ljava/util/Locale;", "")]
		public static unsafe global::Java.Util.Locale? GetLocaleForSystemLanguage (global::Java.Util.Locale? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent to Java as a null reference, and what happens then is up
				// to the Java method.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLocaleForSystemLanguage.(Ljava/util/Locale;)Ljava/util/Locale;", __args);
				// GetObject gives null for a zero handle, which is why the result is declared
				// nullable and has no ! override.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Locale wrapper alive until Java has finished reading its handle.
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']/method[@name='toDate' and count(parameter)=1 and parameter[1][@type='java.time.ZonedDateTime']]"
		[Register ("toDate", "(Ljava/time/ZonedDateTime;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date? ToDate (global::Java.Time.ZonedDateTime? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The ZonedDateTime is passed by handle. No time zone or instant conversion
				// happens on the managed side.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toDate.(Ljava/time/ZonedDateTime;)Ljava/util/Date;", __args);
				// The result is a Java.Util.Date peer, not a System.DateTime.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']/method[@name='toZonedDateTimeWithDefault' and count(parameter)=1 and parameter[1][@type='java.time.LocalDateTime']]"
		[Register ("toZonedDateTimeWithDefault", "(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", "")]
		public static unsafe global::Java.Time.ZonedDateTime? ToZonedDateTimeWithDefault (global::Java.Time.LocalDateTime? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The key is toZonedDateTimeWithDefault, taking a LocalDateTime and returning a
				// ZonedDateTime.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toZonedDateTimeWithDefault.(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Time.ZonedDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']/method[@name='toZonedDateTimeWithEuropeBrussels' and count(parameter)=1 and parameter[1][@type='java.time.LocalDateTime']]"
		[Register ("toZonedDateTimeWithEuropeBrussels", "(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", "")]
		public static unsafe global::Java.Time.ZonedDateTime? ToZonedDateTimeWithEuropeBrussels (global::Java.Time.LocalDateTime? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// This has the same argument and result handling as the method above; only the
				// Java method name in the key differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toZonedDateTimeWithEuropeBrussels.(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Time.ZonedDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeExtensionsKt']/method[@name='toZonedDateTimeWithUTC' and count(parameter)=1 and parameter[1][@type='java.time.LocalDateTime']]"
		[Register ("toZonedDateTimeWithUTC", "(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", "")]
		public static unsafe global::Java.Time.ZonedDateTime? ToZonedDateTimeWithUTC (global::Java.Time.LocalDateTime? obj)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// This one is keyed to toZonedDateTimeWithUTC. Its signature is the same as the
				// two methods above, so only the name decides which Java method runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toZonedDateTimeWithUTC.(Ljava/time/LocalDateTime;)Ljava/time/ZonedDateTime;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Time.ZonedDateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive runs in the finally block, so the argument stays reachable even if
				// Java throws.
				global::System.GC.KeepAlive (obj);
			}
		}

	}
}
