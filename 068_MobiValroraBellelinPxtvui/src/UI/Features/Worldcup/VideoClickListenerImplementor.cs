/*
 * Adapts calls to the video click listener interface to a .NET event. Each instance is backed by a
 * new Java VideoClickListenerImplementor object, and each OnVideoClicked call raises Handler with
 * the stored sender and a VideoClickEventArgs holding the same video.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup
{
    public class VideoClickEventArgs : global::System.EventArgs
    {
        public VideoClickEventArgs (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo p0)
        {
            this.p0 = p0;
        }

        global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo p0;
        public global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo P0 {
            get { return p0; }
        }
    }

    [global::Android.Runtime.Register ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListenerImplementor")]
    internal sealed class IVideoClickListenerImplementor : global::Java.Lang.Object, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Worldcup.IVideoClickListener {

        /// <summary>
        /// The Java object is started before the base constructor takes its local reference, then
        /// finished by running the no-argument Java constructor on that handle.
        /// </summary>
        public IVideoClickListenerImplementor (object sender)
            : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/worldcup/VideoClickListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle,  "()V");
            this.sender = sender;
        }

        private object sender;

        public global::System.EventHandler<VideoClickEventArgs> Handler;

        public void OnVideoClicked (global::Mobi.Valrora.Bellelin.Pxtvui.Models.UiVideo p0)
        {
            // Working on a copy keeps a concurrent removal of the last handler from causing a null
            // call; with no handler attached, the click is ignored.
            global::System.EventHandler<VideoClickEventArgs> __h = Handler;
            if (__h != null)
                __h (sender, new VideoClickEventArgs (p0));
        }

        /// <summary>
        /// Returns true while Handler is unset; value must not be null.
        /// </summary>
        internal static bool __IsEmpty (IVideoClickListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
