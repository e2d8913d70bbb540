/*
 * Lets managed code call a Java date and duration formatting class through static members that
 * each forward, via JNI, to the Java static method of the same name and signature. Every member
 * goes through the shared _members table, which finds a Java method by its name-plus-signature
 * key. Arguments are packed into a stack buffer of JNI values. Java objects are passed as handles,
 * and null is passed as a zero handle. Results come back as Java strings or SimpleDateFormat
 * objects, which are converted, and their local references are released. No state is held on the
 * managed side, so each call is a fresh JNI round trip.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Text;
using Java.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']"
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    /// <summary>
    /// The Register path binds this managed type to the Java class with that name. DoNotGenerateAcw
    /// = true means no Java counterpart is built for it, so the Java class must already be in the
    /// app, or a member call fails when the class is looked up.
    /// </summary>
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeFormatter", DoNotGenerateAcw = true)]
    public sealed class DateTimeFormatter : global::Java.Lang.Object
    {
        /// <summary>
        /// There is one table per type, created once as a static readonly field. Every getter and
        /// method below finds its Java method through it, so its class path must stay identical to
        /// the one in the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/DateTimeFormatter", typeof(DateTimeFormatter));

        /// <summary>
        /// The new modifier hides the base class_ref. This one returns the JNI class handle taken
        /// from _members, the same handle ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Overriding this makes the inherited Java.Lang.Object machinery use this type's table
        /// instead of the base class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
        /// this binding stops at. Both read from _members, so they cannot disagree with the
        /// registered class.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// This is the only constructor, and it is internal, so code outside the assembly cannot
        /// create instances. It wraps a Java object that already exists, and transfer says how the
        /// handle's reference is taken over. All other members are static, so no instance is needed
        /// to use them.
        /// </summary>
        internal DateTimeFormatter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath field reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/field[@name='MS_PER_MINUTE']"
        [Register("MS_PER_MINUTE")]
        public const int MsPerMinute = 60000;

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='getLongSingleDayMonthDateFormatter' and count(parameter)=0]"
        public static unsafe global::Java.Text.SimpleDateFormat LongSingleDayMonthDateFormatter
        {
            // The getter maps to the Java method getLongSingleDayMonthDateFormatter. The signature
            // ()Ljava/text/SimpleDateFormat; means it takes no parameters and returns a
            // java.text.SimpleDateFormat.
            [Register("getLongSingleDayMonthDateFormatter", "()Ljava/text/SimpleDateFormat;", "")]
            get
            {
                // The key is the Java method name, a dot, then the JNI signature, and the table
                // uses it to find the method. A change to the Java name or parameter types needs
                // the same change here, or the call fails at run time.
                const string __id = "getLongSingleDayMonthDateFormatter.()Ljava/text/SimpleDateFormat;";
                // null is passed as the argument buffer because the signature takes no parameters.
                // No instance handle is needed because this is a static call.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetObject wraps the returned Java reference in a managed SimpleDateFormat, and
                // TransferLocalRef takes over the local reference so it is released. Each property
                // read repeats the JNI call, so only the Java getter decides whether two reads
                // share one Java formatter.
                return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='getNumericDayMonthYearDateFormatter' and count(parameter)=0]"
        public static unsafe global::Java.Text.SimpleDateFormat NumericDayMonthYearDateFormatter
        {
            // This getter follows the same pattern as the one above, mapped to
            // getNumericDayMonthYearDateFormatter.
            [Register("getNumericDayMonthYearDateFormatter", "()Ljava/text/SimpleDateFormat;", "")]
            get
            {
                // Only the method name differs from the previous key. The signature part is the
                // same for all four formatter getters, because each takes nothing and returns
                // SimpleDateFormat.
                const string __id = "getNumericDayMonthYearDateFormatter.()Ljava/text/SimpleDateFormat;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // A caller formatting many dates can read this property once into a local and
                // avoid one JNI round trip per read.
                return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='getShortDayMonthDateFormatter' and count(parameter)=0]"
        public static unsafe global::Java.Text.SimpleDateFormat ShortDayMonthDateFormatter
        {
            // Mapped to getShortDayMonthDateFormatter, with the same no-argument signature.
            [Register("getShortDayMonthDateFormatter", "()Ljava/text/SimpleDateFormat;", "")]
            get
            {
                const string __id = "getShortDayMonthDateFormatter.()Ljava/text/SimpleDateFormat;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // The returned SimpleDateFormat can be passed straight to
                // EpgDateFormat.FormatDateSelectorBroadcastDate, which takes one as its third
                // argument.
                return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='getShortNumericDayMonthDateFormatter' and count(parameter)=0]"
        public static unsafe global::Java.Text.SimpleDateFormat ShortNumericDayMonthDateFormatter
        {
            // Mapped to getShortNumericDayMonthDateFormatter. Like the other three getters, it has
            // no managed setter.
            [Register("getShortNumericDayMonthDateFormatter", "()Ljava/text/SimpleDateFormat;", "")]
            get
            {
                const string __id = "getShortNumericDayMonthDateFormatter.()Ljava/text/SimpleDateFormat;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Java.Text.SimpleDateFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatAiringStartEnd' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
        [Register("formatAiringStartEnd", "(Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatAiringStartEnd(global::Java.Util.Date airingStart, global::Java.Util.Date airingEnd)
        {
            // The try/finally makes the KeepAlive calls run even when the Java method throws; that
            // failure reaches managed code as an exception from the call below.
            try
            {
                // There are two slots, one per parameter in the signature. Their order must match
                // the Java parameter order: airingStart first, airingEnd second.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null Date is sent as a zero handle, which Java sees as null, and what happens
                // next is up to the Java method. The cast to Java.Lang.Object gives access to
                // Handle.
                __args[0] = new JniArgumentValue((airingStart == null) ? IntPtr.Zero : ((global::Java.Lang.Object)airingStart).Handle);
                __args[1] = new JniArgumentValue((airingEnd == null) ? IntPtr.Zero : ((global::Java.Lang.Object)airingEnd).Handle);
                // The key string is written inline here rather than in a const. It uses the same
                // name-dot-signature format, with two Date parameters and a String result.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatAiringStartEnd.(Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", __args);
                // GetString copies the returned Java string into a managed string, and
                // TransferLocalRef releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeping both managed peers reachable until after the call stops the collector
                // from finalizing them. Without that, their Java references could be released
                // while Java still uses the handles read above.
                GC.KeepAlive(airingStart);
                GC.KeepAlive(airingEnd);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatDigital24HourMinutes' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatDigital24HourMinutes", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatDigital24HourMinutes(global::Java.Util.Date date)
        {
            // Same structure as FormatAiringStartEnd but with a single Date. The try/finally
            // exists only to keep date alive across the call.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The signature (Ljava/util/Date;)Ljava/lang/String; is shared by most formatting
                // methods in this class. Only the method name before the dot tells them apart.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatDigital24HourMinutes.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatMillisceondsToHoursMinutes' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("formatMillisceondsToHoursMinutes", "(J)Ljava/lang/String;", "")]
        public static unsafe string FormatMillisceondsToHoursMinutes(long milliseconds)
        {
            // No try/finally is needed here: the only argument is a primitive long, so there is no
            // managed peer to keep alive.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The long goes over unchanged as a 64-bit JNI J value. For example, 5400000 arrives
            // as 5400000, and any conversion to hours and minutes happens on the Java side.
            __args[0] = new JniArgumentValue(milliseconds);
            var __rm = _members.StaticMethods.InvokeObjectMethod("formatMillisceondsToHoursMinutes.(J)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatMinutesSecondsWithText' and count(parameter)=1 and parameter[1][@type='long']]"
        [Register("formatMinutesSecondsWithText", "(J)Ljava/lang/String;", "")]
        public static unsafe string FormatMinutesSecondsWithText(long milliseconds)
        {
            // Identical in shape to FormatMillisceondsToHoursMinutes above; only the Java method
            // name in the key differs.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(milliseconds);
            var __rm = _members.StaticMethods.InvokeObjectMethod("formatMinutesSecondsWithText.(J)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatMinutesToHoursMinutes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("formatMinutesToHoursMinutes", "(I)Ljava/lang/String;", "")]
        public static unsafe string FormatMinutesToHoursMinutes(int minutes)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(minutes);
            var __rm = _members.StaticMethods.InvokeObjectMethod("formatMinutesToHoursMinutes.(I)Ljava/lang/String;", __args);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToDateTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToDateTime", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToDateTime(global::Java.Util.Date date)
        {
            // The Date-only methods from here on share one shape: wrap the handle, call by key,
            // convert the string and keep the peer alive.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToDateTime.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToNumericDayMonthYearDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToNumericDayMonthYearDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToNumericDayMonthYearDate(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToNumericDayMonthYearDate.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToShortDayLongMonthDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToShortDayLongMonthDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToShortDayLongMonthDate(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The lookup by key happens when the method is called, so a missing or renamed
                // Java method shows up as an exception here rather than when the type is first
                // touched.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToShortDayLongMonthDate.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToShortNumericDayMonthDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToShortNumericDayMonthDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToShortNumericDayMonthDate(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToShortNumericDayMonthDate.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToSlashDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToSlashDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToSlashDate(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The Java method alone decides the date layout. This wrapper forwards the handle
                // and returns whatever string comes back.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToSlashDate.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToSlashDateTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToSlashDateTime", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToSlashDateTime(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // FormatToSlashDateTime and FormatToSlashDate differ only in the Java name. A new
                // variant copied from one of these blocks needs the name changed in both the
                // Register attribute and the key.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToSlashDateTime.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToVerboseDate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToVerboseDate", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToVerboseDate(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToVerboseDate.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToVerboseDateTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToVerboseDateTime", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToVerboseDateTime(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToVerboseDateTime.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='DateTimeFormatter']/method[@name='formatToYear' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
        [Register("formatToYear", "(Ljava/util/Date;)Ljava/lang/String;", "")]
        public static unsafe string FormatToYear(global::Java.Util.Date date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The return type in the signature is String, so callers get text back and must
                // parse it themselves if they need a number.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatToYear.(Ljava/util/Date;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(date);
            }
        }
    }
}
