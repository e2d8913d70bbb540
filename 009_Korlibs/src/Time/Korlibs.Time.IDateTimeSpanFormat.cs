/*
 * Describes the Java interface korlibs/time/DateTimeSpanFormat: formatting a DateTimeSpan as a
 * string, and parsing a string back with a flag that Java receives as doThrow.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Korlibs.Time {

	[Register ("korlibs/time/DateTimeSpanFormat", "", "Korlibs.Time.IDateTimeSpanFormatInvoker")]
	public interface IDateTimeSpanFormat : IJavaObject, IJavaPeerable {

		[Register ("format", "(Lkorlibs/time/DateTimeSpan;)Ljava/lang/String;", "GetFormat_Lkorlibs_time_DateTimeSpan_Handler:Korlibs.Time.IDateTimeSpanFormatInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
		string Format (global::Korlibs.Time.DateTimeSpan dd);

		/// <summary>
		/// Z in the signature is a Java boolean.
		/// </summary>
		[Register ("tryParse", "(Ljava/lang/String;Z)Lkorlibs/time/DateTimeSpan;", "GetTryParse_Ljava_lang_String_ZHandler:Korlibs.Time.IDateTimeSpanFormatInvoker, Com.Evdanix.Korlibs.Klock.Bindings")]
		global::Korlibs.Time.DateTimeSpan TryParse (string str, bool doThrow);
	}
}
