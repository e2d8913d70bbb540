/*
 * Calls three static Java formatting methods that turn an Android context and a Calendar into
 * display text. One of them also takes a SimpleDateFormat. Each method sends its object arguments
 * as JNI handles, with zero for null, and invokes the Java method through the shared _members
 * table. It then converts the returned Java string reference into a managed string. The peer-type
 * plumbing matches DateUtils.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    [Register("mobi/valrora/bellelin/pxtvui/utils/datetime/EpgDateFormat", DoNotGenerateAcw = true)]
    public sealed class EpgDateFormat : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class once and caches the three method IDs by their "name.signature"
        /// keys.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/EpgDateFormat", typeof(EpgDateFormat));

        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with transfer deciding whether ownership of that
        /// reference moves to the wrapper.
        /// </summary>
        internal EpgDateFormat(nint javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Arguments go in Java parameter order: context, calendar, then formatter. Reordering the
        /// slots would no longer match the signature.
        /// </summary>
        [Register("formatDateSelectorBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;Ljava/text/SimpleDateFormat;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorBroadcastDate(Android.Content.Context context, Java.Util.Calendar date, Java.Text.SimpleDateFormat formatter)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(formatter?.Handle ?? IntPtr.Zero);
                // The call returns a local JNI reference to a Java string, which must be released
                // after use.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;Ljava/text/SimpleDateFormat;)Ljava/lang/String;", args);
                // GetString copies the Java text into a managed string. TransferLocalRef also
                // releases the local reference, so result must not be used after this line.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three wrappers, the formatter included, stay reachable until the Java call
                // has finished.
                GC.KeepAlive(context);
                GC.KeepAlive(date);
                GC.KeepAlive(formatter);
            }
        }

        /// <summary>
        /// Same as the short variant below but calls the long-format Java method; neither variant
        /// takes a formatter argument.
        /// </summary>
        [Register("formatDateSelectorLongBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorLongBroadcastDate(Android.Content.Context context, Java.Util.Calendar date)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorLongBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", args);
                // Copies the string and releases the local reference in a single step, as in the
                // three-argument method.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(date);
            }
        }

        /// <summary>
        /// Differs from the long variant only in the Java method name inside the key.
        /// </summary>
        [Register("formatDateSelectorShortBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorShortBroadcastDate(Android.Content.Context context, Java.Util.Calendar date)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(date?.Handle ?? IntPtr.Zero);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorShortBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", args);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(date);
            }
        }
    }
}
