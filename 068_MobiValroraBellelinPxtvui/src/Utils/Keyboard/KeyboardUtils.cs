/*
 * Wraps one static Java method, hideKeyboard, which takes an Activity and returns nothing. The
 * Activity's handle is passed through a one-slot JNI argument array, and the call goes through the
 * shared _members table for the Java class. The Threshold members and the handle constructor let
 * the runtime wrap Java instances of the class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Keyboard
{
    // Metadata.xml XPath class reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.keyboard']/class[@name='KeyboardUtils']"
    [global::Android.Runtime.Register("mobi/valrora/bellelin/pxtvui/utils/keyboard/KeyboardUtils", DoNotGenerateAcw = true)]
    public sealed class KeyboardUtils : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("mobi/valrora/bellelin/pxtvui/utils/keyboard/KeyboardUtils", typeof(KeyboardUtils));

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

        internal KeyboardUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='mobi.valrora.bellelin.pxtvui.utils.keyboard']/class[@name='KeyboardUtils']/method[@name='hideKeyboard' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
        [Register("hideKeyboard", "(Landroid/app/Activity;)V", "")]
        public static unsafe void HideKeyboard(global::Android.App.Activity activity)
        {
            // The trailing V in the signature means a void return, so the call below uses
            // InvokeVoidMethod and there is no result to convert.
            const string __id = "hideKeyboard.(Landroid/app/Activity;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Activity is passed as a zero handle, and the Java side decides what
                // happens with null.
                __args[0] = new JniArgumentValue((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object)activity).Handle);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Keeps the Activity wrapper alive until hideKeyboard returns, so its Java
                // reference stays valid for the whole call.
                global::System.GC.KeepAlive(activity);
            }
        }

    }
}
