/*
 * Exposes static helpers of a Java date utility class to C#. Each public method packs its
 * arguments into a stack-allocated JNI argument array and calls the matching Java static method
 * through the shared _members table, using a "name.signature" key. It then returns the primitive
 * result unchanged. No date arithmetic happens on the managed side, so the results come entirely
 * from the Java implementation, including how nulls and time zones are handled. Object arguments
 * travel as JNI handles, with a null reference sent as a zero handle, and each is held alive with
 * GC.KeepAlive until the call returns; primitive long arguments need no such protection.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw = true stops an Android callable
    /// wrapper from being produced, because this type only wraps a Java class that already exists.
    /// </summary>
    [Register("mobi/valrora/bellelin/pxtvui/utils/datetime/DateUtils", DoNotGenerateAcw = true)]
    public sealed class DateUtils : Java.Lang.Object
    {
        /// <summary>
        /// One lookup table serves every member. It resolves the Java class from the JNI name and
        /// caches method IDs by their "name.signature" keys, so a static call made after the first
        /// skips the method lookup.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/DateUtils", typeof(DateUtils));

        /// <summary>
        /// Raw JNI handle of the bound Java class. It reads the same handle as ThresholdClass and
        /// is internal so other types in this assembly can reach the class.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared table so that operations on the base Java.Lang.Object use this
        /// class's lookups instead of the base class's.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base class which Java class this wrapper belongs to, so inherited calls
        /// resolve methods against it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type paired with the Java class. The base class reads it together with
        /// ThresholdClass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer value says whether the wrapper takes over
        /// the reference or only borrows it. Because the constructor is internal, C# code outside
        /// this assembly cannot create an instance.
        /// </summary>
        internal DateUtils(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The signature "()Z" means no arguments and a boolean return, which is why no argument
        /// array is built below.
        /// </summary>
        [Register("before5AM", "()Z", "")]
        public static unsafe bool Before5AM()
        {
            // Passes null for the argument pointer because the Java method takes no parameters.
            return _members.StaticMethods.InvokeBooleanMethod("before5AM.()Z", null);
        }

        [Register("getDaysRemainingUntilDate", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetDaysRemainingUntilDate(Java.Util.Date date)
        {
            // The try/finally keeps the Date wrapper reachable for the whole native call,
            // including when the call throws.
            try
            {
                // A single stack slot holds the argument for the length of this call only, so
                // nothing is allocated on the heap.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Date becomes a zero handle, so the Java method receives null; the outcome
                // then depends on that method.
                args[0] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                // The key has to match the Register signature exactly. The "J" return type is read
                // as a 64-bit long.
                return _members.StaticMethods.InvokeInt64Method("getDaysRemainingUntilDate.(Ljava/util/Date;)J", args);
            }
            finally
            {
                // Without this, the wrapper could be collected right after its Handle was read,
                // which would release the Java object while the call is still running.
                GC.KeepAlive(date);
            }
        }

        /// <summary>
        /// Slot 0 carries calendar1 and slot 1 carries calendar2. Swapping them swaps the Java
        /// parameters, so the order affects the result, including its sign.
        /// </summary>
        [Register("getDifferenceInDays", "(Ljava/util/Calendar;Ljava/util/Calendar;)J", "")]
        public static unsafe long GetDifferenceInDays(Java.Util.Calendar calendar1, Java.Util.Calendar calendar2)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(calendar1?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(calendar2?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getDifferenceInDays.(Ljava/util/Calendar;Ljava/util/Calendar;)J", args);
            }
            finally
            {
                GC.KeepAlive(calendar1);
                GC.KeepAlive(calendar2);
            }
        }

        /// <summary>
        /// GetDurationInMilliSeconds, GetDurationInMinutes and GetDurationInSeconds share the
        /// (start, end) shape and differ only in the Java method they call. Start always goes in
        /// slot 0.
        /// </summary>
        [Register("getDurationInMilliSeconds", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetDurationInMilliSeconds(Java.Util.Date start, Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(start?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getDurationInMilliSeconds.(Ljava/util/Date;Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        [Register("getDurationInMinutes", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetDurationInMinutes(Java.Util.Date start, Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(start?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getDurationInMinutes.(Ljava/util/Date;Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        [Register("getDurationInSeconds", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetDurationInSeconds(Java.Util.Date start, Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(start?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getDurationInSeconds.(Ljava/util/Date;Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        /// <summary>
        /// Takes only the end Date; the Java method supplies the other point in time.
        /// </summary>
        [Register("getHoursRemaining", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetHoursRemaining(Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getHoursRemaining.(Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(end);
            }
        }

        /// <summary>
        /// Takes only the start Date, mirroring GetHoursRemaining and the one-argument
        /// GetMinutesRemaining, which take an end Date.
        /// </summary>
        [Register("getMinutesProgressed", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesProgressed(Java.Util.Date start)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(start?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getMinutesProgressed.(Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(start);
            }
        }

        [Register("getMinutesRemaining", "(Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesRemaining(Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getMinutesRemaining.(Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(end);
            }
        }

        /// <summary>
        /// Overload of GetMinutesRemaining. The two Java methods share a name and are told apart
        /// only by the signature in the key, so the key must include
        /// "(Ljava/util/Date;Ljava/util/Date;)J".
        /// </summary>
        [Register("getMinutesRemaining", "(Ljava/util/Date;Ljava/util/Date;)J", "")]
        public static unsafe long GetMinutesRemaining(Java.Util.Date start, Java.Util.Date end)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(start?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(end?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt64Method("getMinutesRemaining.(Ljava/util/Date;Ljava/util/Date;)J", args);
            }
            finally
            {
                GC.KeepAlive(start);
                GC.KeepAlive(end);
            }
        }

        /// <summary>
        /// The signature ends in "I", so the result is read as a 32-bit int, unlike the long
        /// returned by the day, duration and remaining-time methods.
        /// </summary>
        [Register("getYear", "(Ljava/util/Date;)I", "")]
        public static unsafe int GetYear(Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeInt32Method("getYear.(Ljava/util/Date;)I", args);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        /// <summary>
        /// The argument is a primitive long, so there is no wrapper to keep alive and no
        /// try/finally is needed. The unit of the value is whatever the Java method expects.
        /// </summary>
        [Register("isAfterTomorrow", "(J)Z", "")]
        public static unsafe bool IsAfterTomorrow(long @when)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@when);
            return _members.StaticMethods.InvokeBooleanMethod("isAfterTomorrow.(J)Z", args);
        }

        [Register("isBeforeYesterday", "(J)Z", "")]
        public static unsafe bool IsBeforeYesterday(long @when)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@when);
            return _members.StaticMethods.InvokeBooleanMethod("isBeforeYesterday.(J)Z", args);
        }

        /// <summary>
        /// Same single-Date pattern as IsInThePast, calling a different Java method.
        /// </summary>
        [Register("isDateWithinAWeek", "(Ljava/util/Date;)Z", "")]
        public static unsafe bool IsDateWithinAWeek(Java.Util.Date target)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeBooleanMethod("isDateWithinAWeek.(Ljava/util/Date;)Z", args);
            }
            finally
            {
                GC.KeepAlive(target);
            }
        }

        [Register("isInThePast", "(Ljava/util/Date;)Z", "")]
        public static unsafe bool IsInThePast(Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeBooleanMethod("isInThePast.(Ljava/util/Date;)Z", args);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        /// <summary>
        /// Passes two Calendars in the order given, like GetDifferenceInDays, but reads a boolean
        /// result.
        /// </summary>
        [Register("isSameDay", "(Ljava/util/Calendar;Ljava/util/Calendar;)Z", "")]
        public static unsafe bool IsSameDay(Java.Util.Calendar calendar1, Java.Util.Calendar calendar2)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(calendar1?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(calendar2?.Handle ?? IntPtr.Zero);
                return _members.StaticMethods.InvokeBooleanMethod("isSameDay.(Ljava/util/Calendar;Ljava/util/Calendar;)Z", args);
            }
            finally
            {
                GC.KeepAlive(calendar1);
                GC.KeepAlive(calendar2);
            }
        }

        /// <summary>
        /// IsToday, IsTomorrow, IsYesterday, IsAfterTomorrow and IsBeforeYesterday all share the
        /// "(J)Z" shape: one long in, one boolean out.
        /// </summary>
        [Register("isToday", "(J)Z", "")]
        public static unsafe bool IsToday(long @when)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@when);
            return _members.StaticMethods.InvokeBooleanMethod("isToday.(J)Z", args);
        }

        [Register("isTomorrow", "(J)Z", "")]
        public static unsafe bool IsTomorrow(long @when)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@when);
            return _members.StaticMethods.InvokeBooleanMethod("isTomorrow.(J)Z", args);
        }

        [Register("isYesterday", "(J)Z", "")]
        public static unsafe bool IsYesterday(long @when)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@when);
            return _members.StaticMethods.InvokeBooleanMethod("isYesterday.(J)Z", args);
        }
    }
}
