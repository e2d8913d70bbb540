/*
 * Turns Java calls of OnRecordButtonClicked into a call of one public Handler delegate with the
 * stored sender, creating its Java peer the same way as IPlayerEventListenerImplementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    [global::Android.Runtime.RegisterAttribute("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListenerImplementor")]
    internal sealed class IRecordingButtonClickListenerImplementor : global::Java.Lang.Object, IRecordingButtonClickListener
    {
        object sender;

        /// <summary>
        /// The only delegate field; while it is null, clicks are ignored.
        /// </summary>
        public global::System.EventHandler Handler;

        public IRecordingButtonClickListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/RecordingButtonClickListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnRecordButtonClicked ()
        {
            // Copied to a local first so a concurrent removal cannot cause a null call.
            global::System.EventHandler handler = this.Handler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        /// <summary>
        /// True only when Handler is null.
        /// </summary>
        internal static bool __IsEmpty (IRecordingButtonClickListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
