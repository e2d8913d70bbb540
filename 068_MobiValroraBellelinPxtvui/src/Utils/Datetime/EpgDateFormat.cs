/*
 * Lets managed code call a Java class that turns a Calendar into display text, with the help of an
 * Android Context, through static members that forward via JNI to the Java methods of the same
 * names. Each call packs the Context, the Calendar and, for one method, a SimpleDateFormat into
 * JNI argument slots. It then invokes the method by its name-plus-signature key, converts the
 * returned Java string and keeps the managed arguments alive until the call ends. Nothing is
 * cached or held between calls.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Text;
using Java.Util;

// Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='EpgDateFormat']"
namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Datetime
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='EpgDateFormat']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/datetime/EpgDateFormat", DoNotGenerateAcw = true)]
    public sealed class EpgDateFormat : global::Java.Lang.Object
    {

        /// <summary>
        /// The table is created once per type, and its class path must match the Register path
        /// above for the lookups below to find the Java methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/datetime/EpgDateFormat", typeof(EpgDateFormat));

        internal static new IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

        protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }

        protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// This is the only constructor; it is internal and wraps an existing Java object. All the
        /// callable members are static.
        /// </summary>
        internal EpgDateFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='EpgDateFormat']/method[@name='formatDateSelectorBroadcastDate' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Calendar'] and parameter[3][@type='java.text.SimpleDateFormat']]"
        [Register("formatDateSelectorBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;Ljava/text/SimpleDateFormat;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorBroadcastDate(global::Android.Content.Context context, global::Java.Util.Calendar date, global::Java.Text.SimpleDateFormat formatter)
        {
            try
            {
                // There are three slots in the order context, date, formatter, matching the
                // signature. Reordering them would hand Java objects of the wrong types.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The Context is passed as its Java handle. A null context goes as a zero handle,
                // and how it is handled is up to Java.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The formatter can be any SimpleDateFormat, for example one read from a
                // DateTimeFormatter property, which returns that type.
                __args[2] = new JniArgumentValue((formatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)formatter).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;Ljava/text/SimpleDateFormat;)Ljava/lang/String;", __args);
                // GetString copies the Java result into a managed string and releases the local
                // reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three peers stay reachable until after the call, so none of their handles is
                // released while Java uses them.
                GC.KeepAlive(context);
                GC.KeepAlive(date);
                GC.KeepAlive(formatter);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='EpgDateFormat']/method[@name='formatDateSelectorLongBroadcastDate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Calendar']]"
        [Register("formatDateSelectorLongBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorLongBroadcastDate(global::Android.Content.Context context, global::Java.Util.Calendar date)
        {
            try
            {
                // There are two slots, context then date. This method takes no formatter argument,
                // so any layout choice is made on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                // The long and short variants share the (Context, Calendar) signature and differ
                // only in the name part of the key.
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorLongBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(date);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.datetime']/class[@name='EpgDateFormat']/method[@name='formatDateSelectorShortBroadcastDate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.Calendar']]"
        [Register("formatDateSelectorShortBroadcastDate", "(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", "")]
        public static unsafe string FormatDateSelectorShortBroadcastDate(global::Android.Content.Context context, global::Java.Util.Calendar date)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object)date).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("formatDateSelectorShortBroadcastDate.(Landroid/content/Context;Ljava/util/Calendar;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // This is the same KeepAlive pattern as above, run in finally so it happens even
                // if the Java call throws.
                GC.KeepAlive(context);
                GC.KeepAlive(date);
            }
        }
    }
}
