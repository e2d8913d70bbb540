/*
 * Gives .NET access to Java static methods that turn dates, durations and labels into display
 * strings. Each method packs its arguments into a stack-allocated JNI argument array and calls the
 * matching static Java method by name and signature through the shared _members table. It then
 * converts the returned Java string with JNIEnv.GetString. Context and Date arguments travel as
 * their JNI handles, with null sent as a null reference, and int arguments travel by value. The
 * one string argument is turned into a Java local reference that is freed afterwards. The public
 * constructor creates a Java instance, but none of the formatting methods needs one.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']"
	[global::Android.Runtime.Register ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateFormat", DoNotGenerateAcw=true)]
	public class DateFormat : global::Java.Lang.Object {
		/// <summary>
		/// All lookups below are resolved against this Java class name, so a mismatch makes every
		/// call fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateFormat", typeof (DateFormat));

		/// <summary>
		/// Raw JNI handle of the Java class, exposed for other binding code in the assembly.
		/// </summary>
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
			// These threshold members let the runtime tell a direct DateFormat from a managed
			// subclass when it chooses between virtual and non-virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java reference. It is protected so that managed
		/// subclasses and the runtime can use it.
		/// </summary>
		protected DateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/constructor[@name='DateFormat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DateFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of a constructor that takes no arguments.
			const string __id = "()V";

			// Handle is already non-zero when the Java side created the object first and the
			// runtime is building its managed peer. Creating a second Java object at that point
			// would leave the wrapper bound to the wrong one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing this object's runtime type lets the Java object be created for the most
			// derived managed type, not only for DateFormat.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle must run between Start and Finish, so that the wrapper owns the new
			// reference before the Java constructor finishes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatBannerSwimlaneDateWithDuration' and count(parameter)=3]"
		[Register ("formatBannerSwimlaneDateWithDuration", "(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatBannerSwimlaneDateWithDuration (global::Android.Content.Context context, global::Java.Util.Date start, global::Java.Util.Date end)
		{
			try {
				// There are three slots, in the same order as the Java signature: context, start,
				// end.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [2] = new JniArgumentValue (end == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				// The static key must match the Java signature exactly, including the Context,
				// Date and Date types. A mismatch is reported only when the method is called.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatBannerSwimlaneDateWithDuration.(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", __args);
				// The ! suppresses the nullable warning only. A null Java result would still come
				// back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each reference argument is kept alive until the call has returned, because Java
				// reads the objects through their handles during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDateWithDuration' and count(parameter)=3]"
		[Register ("formatDateWithDuration", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatDateWithDuration (global::Android.Content.Context context, global::Java.Util.Date start, int durationInMinutes)
		{
			try {
				// There are three slots: two object handles and one int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// The int goes straight into the JNI value, without any range check or unit change
				// on the managed side.
				__args [2] = new JniArgumentValue (durationInMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatDateWithDuration.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the object arguments need KeepAlive. The int was copied into the argument
				// array.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDay' and count(parameter)=2]"
		[Register ("formatDay", "(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatDay (global::Android.Content.Context context, global::Java.Util.Date start)
		{
			try {
				// Two slots hold the context and date handles. A null date is passed to Java as a
				// null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// The method is static, so no DateFormat instance is involved in the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatDay.(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDayAndStartAndDurationWithSeparator' and count(parameter)=3]"
		[Register ("formatDayAndStartAndDurationWithSeparator", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatDayAndStartAndDurationWithSeparator (global::Android.Content.Context context, global::Java.Util.Date start, int durationMinutes)
		{
			try {
				// The call has the same shape as FormatDateWithDuration, but it is keyed to a
				// different Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// The duration argument is sent to Java as a 32-bit int.
				__args [2] = new JniArgumentValue (durationMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatDayAndStartAndDurationWithSeparator.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDayAndStartAndEndWithSeparator' and count(parameter)=3]"
		[Register ("formatDayAndStartAndEndWithSeparator", "(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatDayAndStartAndEndWithSeparator (global::Android.Content.Context context, global::Java.Util.Date start, global::Java.Util.Date end)
		{
			try {
				// Both dates are passed as handles in start/end order. The managed side does not
				// check that end is after start.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [2] = new JniArgumentValue (end == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				// The key names formatDayAndStartAndEndWithSeparator with the (Context, Date,
				// Date) signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatDayAndStartAndEndWithSeparator.(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three object arguments are kept alive until the Java call has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyear' and count(parameter)=2]"
		[Register ("formatReleaseyear", "(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyear (global::Android.Content.Context context, global::Java.Util.Date productionDate)
		{
			try {
				// The context and production date go in two slots. A null date becomes a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (productionDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				// The key is formatReleaseyear with the (Context, Date) signature; the lowercase
				// "year" matches the Java method name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatReleaseyear.(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (productionDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyearDuration' and count(parameter)=3]"
		[Register ("formatReleaseyearDuration", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyearDuration (global::Android.Content.Context context, global::Java.Util.Date productionDate, int runtimeMs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (productionDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				// runtimeMs is passed through unchanged as a Java int. The managed side does no
				// conversion.
				__args [2] = new JniArgumentValue (runtimeMs);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatReleaseyearDuration.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (productionDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyearDurationGenre' and count(parameter)=4]"
		[Register ("formatReleaseyearDurationGenre", "(Landroid/content/Context;Ljava/util/Date;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyearDurationGenre (global::Android.Content.Context context, global::Java.Util.Date productionDate, int runtimeMs, string categoryLabel)
		{
			// The label is converted before the try, so that a failure during conversion leaves no
			// reference to free in the finally block.
			var native_categoryLabel = JNIEnv.NewString (categoryLabel);
			try {
				// Four slots, in Java signature order: context, date, int, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (productionDate == null ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				__args [2] = new JniArgumentValue (runtimeMs);
				// The slot takes the local string reference, not the managed string.
				__args [3] = new JniArgumentValue (native_categoryLabel);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatReleaseyearDurationGenre.(Landroid/content/Context;Ljava/util/Date;ILjava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The string reference is freed first, then the object wrappers are kept alive.
				// This cleanup runs even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_categoryLabel);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (productionDate);
			}
		}

	}
}
