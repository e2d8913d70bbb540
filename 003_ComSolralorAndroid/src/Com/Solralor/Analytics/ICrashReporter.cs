/*
 * Binds a Java crash reporter. Log takes two strings, Report takes a Java Throwable, and four Set
 * overloads attach a value under a string key. C# overload resolution picks a Set by the static
 * type of the value, and each overload is registered to the Java method set with its own
 * descriptor.
 */
using System;

namespace Com.Solralor.Analytics
{
    [global::Android.Runtime.Register("com/solralor/analytics/CrashReporter", "", "Com.Solralor.Analytics.ICrashReporterInvoker")]
    public interface ICrashReporter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        [global::Android.Runtime.Register("log", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Log(string p0, string p1);

        /// <summary>
        /// The parameter is Java.Lang.Throwable, so a managed System.Exception does not fit this
        /// parameter type and cannot be passed as it is.
        /// </summary>
        [global::Android.Runtime.Register("report", "(Ljava/lang/Throwable;)V", "GetReport_Ljava_lang_Throwable_Handler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Report(global::Java.Lang.Throwable p0);

        [global::Android.Runtime.Register("set", "(Ljava/lang/String;Z)V", "GetSet_Ljava_lang_String_ZHandler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Set(string p0, bool p1);

        [global::Android.Runtime.Register("set", "(Ljava/lang/String;D)V", "GetSet_Ljava_lang_String_DHandler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Set(string p0, double p1);

        /// <summary>
        /// An int argument binds to this overload by exact match and not to the double overload. A
        /// float argument has no exact match and converts to the double overload.
        /// </summary>
        [global::Android.Runtime.Register("set", "(Ljava/lang/String;I)V", "GetSet_Ljava_lang_String_IHandler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Set(string p0, int p1);

        [global::Android.Runtime.Register("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solralor.Analytics.ICrashReporterInvoker, SolraLor.Bindings")]
        void Set(string p0, string p1);
    }
}
