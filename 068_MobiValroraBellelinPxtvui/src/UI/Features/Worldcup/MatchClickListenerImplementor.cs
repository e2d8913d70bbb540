/*
 * Turns calls to the match click listener interface into a .NET event. Each instance creates a
 * Java object of class MatchClickListenerImplementor, and each OnLiveMatchClicked call raises
 * Handler with the stored sender and a MatchClickEventArgs that carries the match unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    public class MatchClickEventArgs : global::System.EventArgs
    {
        public MatchClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0)
        {
            this.p0 = p0;
        }

        global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0;
        public global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch P0 {
            get { return p0; }
        }
    }

    [global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListenerImplementor")]
    internal sealed class IMatchClickListenerImplementor : global::Java.Lang.Object, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IMatchClickListener {

        /// <summary>
        /// The Java object is built in two steps around the base constructor: the start step
        /// allocates it and hands over its local reference, and the finish step runs the
        /// no-argument Java constructor on the stored handle.
        /// </summary>
        public IMatchClickListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/MatchClickListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
            this.sender = sender;
        }

        private object sender;

        public global::System.EventHandler<MatchClickEventArgs> Handler;

        public void OnLiveMatchClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiMatch p0)
        {
            // The delegate is copied first, so a handler removed between the check and the call
            // cannot cause a null call; when no handler is attached, the click is dropped.
            global::System.EventHandler<MatchClickEventArgs> __h = Handler;
            if (__h != null)
                __h (sender, new MatchClickEventArgs (p0));
        }

        /// <summary>
        /// Returns true when no handler is attached; value must not be null.
        /// </summary>
        internal static bool __IsEmpty (IMatchClickListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
