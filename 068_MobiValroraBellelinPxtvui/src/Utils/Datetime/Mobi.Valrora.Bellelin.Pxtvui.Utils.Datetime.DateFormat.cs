/*
 * Binds a Java class of static formatting helpers for .NET callers. Each static method packs its
 * Context, java.util.Date and int or string arguments into a JNI argument array, calls the Java
 * static method named in its __id, and converts the returned Java string to a .NET string. Null
 * object arguments go to Java as null references and ints pass through unchanged, so no range or
 * null checks happen on this side. The class can also be constructed and subclassed from .NET: the
 * parameterless constructor creates the matching Java object, and the protected handle constructor
 * wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime {
	// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']"
	[global::Android.Runtime.RegisterAttribute ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateFormat", DoNotGenerateAcw=true)]
	public class DateFormat : global::Java.Lang.Object {
		/// <summary>
		/// Class handle from _members, the one table that every static call in this type goes
		/// through.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// .NET subclasses inherit this override, so their calls resolve against this Java class's
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Because DateFormat is not sealed, a .NET subclass has a different GetType() than the
		/// type named here. These thresholds let the runtime tell the binding apart from such a
		/// subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. It is protected so that .NET subclasses can pass the
		/// handle and ownership flag through.
		/// </summary>
		protected DateFormat (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the class and each static method id on the first use of its __id.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("mobi/valrora/bellelin/pxtvui/utils/datetime/DateFormat", typeof (DateFormat));
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/constructor[@name='DateFormat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DateFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle may already be set by the time this body runs. Returning early avoids
			// creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object for this.GetType(), so a .NET subclass
			// gets an instance of its own Java counterpart rather than a plain DateFormat.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor. That way,
			// any callback into .NET during construction finds this wrapper already bound.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatBannerSwimlaneDateWithDuration' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
		[Register ("formatBannerSwimlaneDateWithDuration", "(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatBannerSwimlaneDateWithDuration (global::Android.Content.Context? context, global::Java.Util.Date? start, global::Java.Util.Date? end)
		{
			const string __id = "formatBannerSwimlaneDateWithDuration.(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;";
			try {
				// The argument array lives on the stack. It holds exactly the three JNI values
				// listed in the __id signature, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [2] = new JniArgumentValue ((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				// A Java exception from this static call propagates out of the method, and the
				// finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each wrapper is kept alive until after the call, so the references passed by
				// handle stay valid while Java runs.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDateWithDuration' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
		[Register ("formatDateWithDuration", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatDateWithDuration (global::Android.Content.Context? context, global::Java.Util.Date? start, int durationInMinutes)
		{
			const string __id = "formatDateWithDuration.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// The int is passed by value with no check. For durationInMinutes 90 the Java
				// method receives 90, and zero or negative values reach it unchanged.
				__args [2] = new JniArgumentValue (durationInMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the object arguments need KeepAlive, since the int was already copied into
				// the argument array.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date']]"
		[Register ("formatDay", "(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatDay (global::Android.Content.Context? context, global::Java.Util.Date? start)
		{
			const string __id = "formatDay.(Landroid/content/Context;Ljava/util/Date;)Ljava/lang/String;";
			try {
				// The slot count must match the two parameters in the signature. Changing one
				// without the other passes the wrong arguments to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDayAndStartAndDurationWithSeparator' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
		[Register ("formatDayAndStartAndDurationWithSeparator", "(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatDayAndStartAndDurationWithSeparator (global::Android.Content.Context? context, global::Java.Util.Date? start, int durationMinutes)
		{
			const string __id = "formatDayAndStartAndDurationWithSeparator.(Landroid/content/Context;Ljava/util/Date;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// durationMinutes is copied as a raw JNI int, just like durationInMinutes in
				// FormatDateWithDuration.
				__args [2] = new JniArgumentValue (durationMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatDayAndStartAndEndWithSeparator' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
		[Register ("formatDayAndStartAndEndWithSeparator", "(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatDayAndStartAndEndWithSeparator (global::Android.Content.Context? context, global::Java.Util.Date? start, global::Java.Util.Date? end)
		{
			const string __id = "formatDayAndStartAndEndWithSeparator.(Landroid/content/Context;Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				// start and end are sent as they are. Nothing on this side checks their order or
				// that either is non-null.
				__args [2] = new JniArgumentValue ((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyear' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("formatReleaseyear", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyear (global::Java.Util.Date? productionDate)
		{
			const string __id = "formatReleaseyear.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The only argument. A null productionDate is sent as a Java null.
				__args [0] = new JniArgumentValue ((productionDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (productionDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyearDuration' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int']]"
		[Register ("formatReleaseyearDuration", "(Ljava/util/Date;I)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyearDuration (global::Java.Util.Date? productionDate, int runtimeMinutes)
		{
			const string __id = "formatReleaseyearDuration.(Ljava/util/Date;I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((productionDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				__args [1] = new JniArgumentValue (runtimeMinutes);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (productionDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateFormat']/method[@name='formatReleaseyearDurationGenre' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("formatReleaseyearDurationGenre", "(Ljava/util/Date;ILjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatReleaseyearDurationGenre (global::Java.Util.Date? productionDate, int runtimeMs, string? categoryLabel)
		{
			// Created before the try block, as in CustomDateFormat.ValueOf, so a failed copy
			// leaves nothing for finally to delete.
			IntPtr native_categoryLabel = global::Android.Runtime.JNIEnv.NewString (categoryLabel);
			const string __id = "formatReleaseyearDurationGenre.(Ljava/util/Date;ILjava/lang/String;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((productionDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) productionDate).Handle);
				__args [1] = new JniArgumentValue (runtimeMs);
				__args [2] = new JniArgumentValue (native_categoryLabel);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string's local reference belongs to this method and is deleted here.
				// productionDate only needs KeepAlive because its reference belongs to its
				// wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryLabel);
				global::System.GC.KeepAlive (productionDate);
			}
		}

	}
}
