/*
 * Lets .NET code ask a Java helper class to start an Intent through three static entry points,
 * each returning the boolean result of its Java method. One takes an Activity, an Intent and a
 * request code; one takes any Context and an Intent; one takes a Context and a URL string. Each
 * call packs its arguments into a stack-allocated JNI argument array, invokes the static Java
 * method through the shared _members table, and keeps the managed arguments alive until the call
 * returns. The string overload also creates a Java string for the URL and deletes it afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Intent
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.intent']/class[@name='IntentUtils']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/intent/IntentUtils", DoNotGenerateAcw = true)]
    public sealed class IntentUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// All three methods share this table. Each __id below is a name plus a JNI signature, and
        /// it must agree with the Register attribute and the Java method, so changing a parameter
        /// type means changing both.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/intent/IntentUtils", typeof(IntentUtils));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        internal IntentUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.intent']/class[@name='IntentUtils']/method[@name='tryStartIntent' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='android.content.Intent'] and parameter[3][@type='mobi.valrora.bellelin.pxtvui.enums.RequestCode']]"
        [Register("tryStartIntent", "(Landroid/app/Activity;Landroid/content/Intent;Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;)Z", "")]
        public static unsafe bool TryStartIntent(global::Android.App.Activity activity, global::Android.Content.Intent intent, global::Mobi.Valrora.Bellelin.Pxtvui.Enums.RequestCode requestCode)
        {
            // The name and JNI signature select the three-argument overload; the trailing Z means
            // the Java method returns a boolean.
            const string __id = "tryStartIntent.(Landroid/app/Activity;Landroid/content/Intent;Lmobi/valrora/bellelin/pxtvui/enums/RequestCode;)Z";
            try
            {
                // Stack storage for the three JNI arguments; it lives only in this frame, which is
                // why the invoke happens before the method returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
                __args[1] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
                // The request code is a Java object rather than an int, so its handle is passed;
                // null becomes a zero handle that Java sees as null.
                __args[2] = new JniArgumentValue((requestCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)requestCode).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Each argument stays reachable until after the call, so no finalizer can release
                // a Java reference while Java is still using it.
                global::System.GC.KeepAlive(activity);
                global::System.GC.KeepAlive(intent);
                global::System.GC.KeepAlive(requestCode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.intent']/class[@name='IntentUtils']/method[@name='tryStartIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
        [Register("tryStartIntent", "(Landroid/content/Context;Landroid/content/Intent;)Z", "")]
        public static unsafe bool TryStartIntent(global::Android.Content.Context context, global::Android.Content.Intent intent)
        {
            // This uses the same Java method name as the overload above; the signature tells JNI
            // to call the one taking a Context rather than an Activity.
            const string __id = "tryStartIntent.(Landroid/content/Context;Landroid/content/Intent;)Z";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                global::System.GC.KeepAlive(context);
                global::System.GC.KeepAlive(intent);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.intent']/class[@name='IntentUtils']/method[@name='tryStartUrlIntent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register("tryStartUrlIntent", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool TryStartUrlIntent(global::Android.Content.Context context, string url)
        {
            const string __id = "tryStartUrlIntent.(Landroid/content/Context;Ljava/lang/String;)Z";

            // The .NET string is copied into a new Java string local reference before the try, so
            // the finally block can delete it however the call ends.
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_url);
                var __rm = _members.StaticMethods.InvokeBooleanMethod(__id, __args);
                return __rm;
            }
            finally
            {
                // Frees the local reference made for the URL; without this, repeated calls on one
                // thread could pile up entries in the JNI local reference table.
                JNIEnv.DeleteLocalRef(native_url);
                global::System.GC.KeepAlive(context);
            }
        }

    }
}
