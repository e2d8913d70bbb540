/*
 * Java-callable listener behind the broadcaster's events. The constructor creates its Java peer
 * through the no-argument constructor. Each interface call raises the matching EventHandler field,
 * if it is set, with the stored sender and a new EventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle
{
    [global::Android.Runtime.Register("mono/mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListenerImplementor")]
    internal sealed class IGlobalLifecycleListenerImplementor : global::Java.Lang.Object, global::Mobi.Valrora.Bellelin.Pxtvui.Utils.Lifecycle.IGlobalLifecycleListener
    {

        object sender;

        public EventHandler OnAppMovedToBackgroundHandler;

        public EventHandler OnAppMovedToForegroundHandler;

        public IGlobalLifecycleListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/mobi/valrora/bellelin/pxtvui/utils/lifecycle/GlobalLifecycleListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
            this.sender = sender;
        }

        public void OnAppMovedToBackground()
        {
            // Copying the delegate first means that a handler removed on another thread between
            // the check and the call cannot make this throw.
            var __h = OnAppMovedToBackgroundHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        public void OnAppMovedToForeground()
        {
            var __h = OnAppMovedToForegroundHandler;
            if (__h != null)
                __h(sender, new EventArgs());
        }

        /// <summary>
        /// True only when both handler fields are null; event removal uses this to decide whether
        /// to unregister the Java listener.
        /// </summary>
        internal static bool __IsEmpty (IGlobalLifecycleListenerImplementor value)
        {
            return value.OnAppMovedToBackgroundHandler == null && value.OnAppMovedToForegroundHandler == null;
        }
    }
}
