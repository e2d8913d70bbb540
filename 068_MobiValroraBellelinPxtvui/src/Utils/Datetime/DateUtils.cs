/*
 * Lets managed code call a Java class of date arithmetic and day checks through static members
 * that forward, via JNI, to the Java static methods of the same names. Calls are resolved through
 * the shared _members table by name-plus-signature keys. Unlike DateTimeFormatter, nothing here
 * returns a Java object: results are JNI booleans (Z) or 64-bit longs (J), handed back directly
 * with no reference to release. Date and Calendar arguments are passed as handles, with null as a
 * zero handle, and kept alive until the call returns. Long arguments are passed by value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']"
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/datetime/DateUtils", DoNotGenerateAcw = true)]
    public sealed class DateUtils : global::Java.Lang.Object
    {

        /// <summary>
        /// The table is created once per type, and every method below finds its Java method through
        /// it. Its class path must match the Register path above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/DateUtils", typeof(DateUtils));

        /// <summary>
        /// Hides the base class_ref with new and returns the JNI class handle held by _members.
        /// </summary>
        internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Both threshold members read from _members, which keeps them consistent with the
        /// registered class.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// This is the only constructor, and it is internal, so instances are created only by
        /// wrapping an existing Java object. All callable members are static.
        /// </summary>
        internal DateUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='before5AM' and count(parameter)=0]"
        [Register("before5AM", "()Z", "")]
        public static unsafe bool Before5AM()
        {
            // This is the key for a method with no parameters that returns a boolean (Z).
            const string __id = "before5AM.()Z";
            // The argument buffer is null because there are no parameters. InvokeBooleanMethod
            // returns the JNI boolean already converted to a managed bool.
            var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, null);
            // Nothing is cached; each call asks the Java method again.
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getDaysRemainingUntilDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("getDaysRemainingUntilDate", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetDaysRemainingUntilDate(global::Java.Util.Date date)
        {
            // The try/finally keeps the KeepAlive below running even if the Java call throws.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // InvokeInt64Method returns the J result directly as a managed long. Unlike the
                // string-returning wrappers, there is no local reference to take over.
                var __rm = _members.StaticMethods.InvokeInt64Method("getDaysRemainingUntilDate.(Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getDifferenceInDays' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
        [Register("getDifferenceInDays", "(Ljava/util/Calendar;Ljava/util/Calendar;)J", "")]
        public static unsafe long GetDifferenceInDays(global::Java.Util.Calendar calendar1, global::Java.Util.Calendar calendar2)
        {
            try
            {
                // The two Calendar slots follow signature order. Swapping the arguments swaps
                // which Calendar Java receives first, and the Java method sets the sign or meaning
                // of the difference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Calendar is sent as a zero handle, and how it is treated is up to the
                // Java method.
                __args[0] = new JniArgumentValue((calendar1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)calendar1).Handle);
                __args[1] = new JniArgumentValue((calendar2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)calendar2).Handle);
                // The J result comes back as a long with no conversion on the managed side.
                var __rm = _members.StaticMethods.InvokeInt64Method("getDifferenceInDays.(Ljava/util/Calendar;Ljava/util/Calendar;)J", __args);
                return __rm;
            }
            finally
            {
                // Both calendars stay reachable until the Java call has returned, so their handles
                // stay valid while Java reads them.
                GC.KeepAlive(calendar1);
                GC.KeepAlive(calendar2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getDurationInMinutes' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
        [Register("getDurationInMinutes", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetDurationInMinutes(global::Java.Util.Date start, global::Java.Util.Date end)
        {
            try
            {
                // Order matters: start goes in slot 0 and end in slot 1, matching the (Date, Date)
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object)start).Handle);
                __args[1] = new JniArgumentValue((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object)end).Handle);
                var __rm = _members.StaticMethods.InvokeInt64Method("getDurationInMinutes.(Ljava/util/Date;Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getDurationInSeconds' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
        [Register("getDurationInSeconds", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetDurationInSeconds(global::Java.Util.Date start, global::Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null start or end becomes a zero handle; no null check happens on the managed
                // side.
                __args[0] = new JniArgumentValue((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object)start).Handle);
                __args[1] = new JniArgumentValue((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object)end).Handle);
                // This key has the same (Date, Date) shape as GetDurationInMinutes. Only the name
                // part differs, so the table cannot confuse the two.
                var __rm = _members.StaticMethods.InvokeInt64Method("getDurationInSeconds.(Ljava/util/Date;Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getHoursRemaining' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("getHoursRemaining", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetHoursRemaining(global::Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object)end).Handle);
                // The key carries one Date parameter and a J result.
                var __rm = _members.StaticMethods.InvokeInt64Method("getHoursRemaining.(Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(end);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getMinutesProgressed' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("getMinutesProgressed", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesProgressed(global::Java.Util.Date start)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object)start).Handle);
                var __rm = _members.StaticMethods.InvokeInt64Method("getMinutesProgressed.(Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(start);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getMinutesRemaining' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("getMinutesRemaining", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesRemaining(global::Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object)end).Handle);
                // This one-argument key and the two-argument key of the overload below are
                // different strings. That is how the table tells the two getMinutesRemaining
                // overloads apart.
                var __rm = _members.StaticMethods.InvokeInt64Method("getMinutesRemaining.(Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(end);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='getMinutesRemaining' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
        [Register("getMinutesRemaining", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesRemaining(global::Java.Util.Date start, global::Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((start == null) ? IntPtr.Zero : ((global::Java.Lang.Object)start).Handle);
                __args[1] = new JniArgumentValue((end == null) ? IntPtr.Zero : ((global::Java.Lang.Object)end).Handle);
                // C# overload resolution picks this two-Date wrapper by argument count, and its
                // key picks the matching Java method.
                var __rm = _members.StaticMethods.InvokeInt64Method("getMinutesRemaining.(Ljava/util/Date;Ljava/util/Date;)J", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isAfterTomorrow' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isAfterTomorrow", "(J)Z", "")]
        public static unsafe bool IsAfterTomorrow(long when)
        {
            // No try/finally is needed: when is a primitive long, so nothing has to be kept alive.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // when is passed unchanged as a 64-bit J value, and its units and epoch are whatever
            // the Java method expects.
            __args[0] = new JniArgumentValue(when);
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isAfterTomorrow.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isBeforeYesterday' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isBeforeYesterday", "(J)Z", "")]
        public static unsafe bool IsBeforeYesterday(long when)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(when);
            // This (J)Z shape is shared with IsAfterTomorrow, IsToday, IsTomorrow and IsYesterday,
            // which differ only in the name before the dot.
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isBeforeYesterday.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isSameDay' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
        [Register("isSameDay", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
        public static unsafe bool IsSameDay(global::Java.Util.Calendar calendar1, global::Java.Util.Calendar calendar2)
        {
            try
            {
                // The two Calendar handles go in signature order, and the bool result comes
                // straight back from InvokeBooleanMethod.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((calendar1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)calendar1).Handle);
                __args[1] = new JniArgumentValue((calendar2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)calendar2).Handle);
                // The key ends in Z, so InvokeBooleanMethod is the matching call. Using the Int64
                // variant with this key would not match the Java return type.
                var __rm = _members.StaticMethods.InvokeBooleanMethod("isSameDay.(Ljava/util/Calendar;Ljava/util/Calendar;)Z", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(calendar1);
                GC.KeepAlive(calendar2);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isToday' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isToday", "(J)Z", "")]
        public static unsafe bool IsToday(long when)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(when);
            // when goes over unchanged, as in the other day checks. A value of 0 or a negative
            // number is still passed as is, and Java decides what it means.
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isToday.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isTomorrow' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isTomorrow", "(J)Z", "")]
        public static unsafe bool IsTomorrow(long when)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(when);
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isTomorrow.(J)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateUtils']/method[@name='isYesterday' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("isYesterday", "(J)Z", "")]
        public static unsafe bool IsYesterday(long when)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(when);
            // This is the last of the day checks; like the others, it has no managed state and no
            // caching.
            var __rm = _members.StaticMethods.InvokeBooleanMethod("isYesterday.(J)Z", __args);
            return __rm;
        }
    }
}
