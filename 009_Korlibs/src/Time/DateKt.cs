/*
 * Binds the static functions of korlibs/time/DateKt that do arithmetic and week lookups on dates
 * passed as plain ints. Each method packs the int date and its second operand into a stack array
 * and calls the static Java method whose suffixed name and descriptor form the id. It then returns
 * the Java result unchanged. Object operands such as DateTimeSpan, DayOfWeek and KlockLocale are
 * held with GC.KeepAlive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']"
	[global::Android.Runtime.Register("korlibs/time/DateKt", DoNotGenerateAcw=true)]
	public sealed partial class DateKt : global::Java.Lang.Object {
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
		/// Static table for korlibs/time/DateKt. Every method below resolves through its
		/// StaticMethods, since none needs a DateKt instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("korlibs/time/DateKt", typeof (global::Korlibs.Time.DateKt));

		internal DateKt (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='inThisWeek-9qroEWc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.DayOfWeekWithLocale']]"
		[global::Android.Runtime.Register ("inThisWeek-9qroEWc", "(ILkorlibs/time/DayOfWeekWithLocale;)I", "")]
		public static unsafe int InThisWeek (int obj, global::Korlibs.Time.DayOfWeekWithLocale? dayOfWeek)
		{
			// This overload takes a single DayOfWeekWithLocale object. The next one takes the
			// weekday and the locale as two separate objects and binds a different suffixed name.
			const string __id = "inThisWeek-9qroEWc.(ILkorlibs/time/DayOfWeekWithLocale;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (dayOfWeek);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// dayOfWeek is sent as a Java reference, so its managed peer stays reachable until
				// the call returns.
				global::System.GC.KeepAlive (dayOfWeek);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='inThisWeek-c4jPE2Q' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.DayOfWeek'] and parameter[3][@type='korlibs.time.KlockLocale']]"
		[global::Android.Runtime.Register ("inThisWeek-c4jPE2Q", "(ILkorlibs/time/DayOfWeek;Lkorlibs/time/KlockLocale;)I", "")]
		public static unsafe int InThisWeek (int obj, global::Korlibs.Time.DayOfWeek? dayOfWeek, global::Korlibs.Time.KlockLocale? locale)
		{
			const string __id = "inThisWeek-c4jPE2Q.(ILkorlibs/time/DayOfWeek;Lkorlibs/time/KlockLocale;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (dayOfWeek);
				__args [2] = new JniArgumentValue (locale);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Both object operands are held, one KeepAlive each, since either one's Java
				// reference is still in use during the call.
				global::System.GC.KeepAlive (dayOfWeek);
				global::System.GC.KeepAlive (locale);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='minus-27ur7gc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("minus-27ur7gc", "(II)I", "")]
		public static unsafe int Minus (int obj, int time)
		{
			// The Minus overload is chosen by the C# type of time. Minus(d, 3) binds minus-27ur7gc
			// (II)I, Minus(d, 3.0) binds minus-9jEU0gI (ID)I, and a DateTimeSpan binds
			// minus-9qroEWc. Each one returns an int date.
			const string __id = "minus-27ur7gc.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='minus-9jEU0gI' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("minus-9jEU0gI", "(ID)I", "")]
		public static unsafe int Minus (int obj, double time)
		{
			// The double operand is marshaled as a Java double (D), but the result is an int, read
			// with InvokeInt32Method.
			const string __id = "minus-9jEU0gI.(ID)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='minus-9qroEWc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.DateTimeSpan']]"
		[global::Android.Runtime.Register ("minus-9qroEWc", "(ILkorlibs/time/DateTimeSpan;)I", "")]
		public static unsafe int Minus (int obj, global::Korlibs.Time.DateTimeSpan? time)
		{
			const string __id = "minus-9qroEWc.(ILkorlibs/time/DateTimeSpan;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Only the DateTimeSpan overload holds an object operand alive; the primitive
				// overloads have nothing to keep.
				global::System.GC.KeepAlive (time);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='minus-t6pmzrw' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("minus-t6pmzrw", "(ID)D", "")]
		public static unsafe double ManagedMinus (int obj, double time)
		{
			// This has the same (int, double) parameters as Minus above but returns a double. C#
			// cannot overload on return type alone, so minus-t6pmzrw is reached under this
			// distinct name, and its result is read with InvokeDoubleMethod.
			const string __id = "minus-t6pmzrw.(ID)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='plus-27ur7gc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("plus-27ur7gc", "(II)I", "")]
		public static unsafe int Plus (int obj, int time)
		{
			// Plus mirrors Minus. Plus(d, 3) binds plus-27ur7gc (II)I, Plus(d, 3.0) binds
			// plus-9jEU0gI (ID)I, and a DateTimeSpan binds plus-9qroEWc.
			const string __id = "plus-27ur7gc.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='plus-9jEU0gI' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("plus-9jEU0gI", "(ID)I", "")]
		public static unsafe int Plus (int obj, double time)
		{
			const string __id = "plus-9jEU0gI.(ID)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='plus-9qroEWc' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='korlibs.time.DateTimeSpan']]"
		[global::Android.Runtime.Register ("plus-9qroEWc", "(ILkorlibs/time/DateTimeSpan;)I", "")]
		public static unsafe int Plus (int obj, global::Korlibs.Time.DateTimeSpan? time)
		{
			// time is a Java object reference here, so the finally block keeps it alive until the
			// call ends.
			const string __id = "plus-9qroEWc.(ILkorlibs/time/DateTimeSpan;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (time);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='korlibs.time']/class[@name='DateKt']/method[@name='plus-t6pmzrw' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("plus-t6pmzrw", "(ID)D", "")]
		public static unsafe double ManagedPlus (int obj, double time)
		{
			// This shares the (int, double) parameters of Plus(int, double) but returns a double.
			// The name therefore differs, and InvokeDoubleMethod matches the D return of
			// plus-t6pmzrw.
			const string __id = "plus-t6pmzrw.(ID)D";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj);
				__args [1] = new JniArgumentValue (time);
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

	}
}
