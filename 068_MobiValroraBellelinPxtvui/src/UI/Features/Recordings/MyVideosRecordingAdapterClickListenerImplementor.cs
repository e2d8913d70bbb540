/*
 * Turns the three My Videos recording listener callbacks into .NET EventHandler calls. An
 * implementor object is created on the Java side. Each callback it receives wraps the recording in
 * its own EventArgs type and invokes the matching handler field, always with the sender given at
 * construction.
 */
using System;
using Android.Runtime;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Recording;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Recordings
{
    /// <summary>
    /// Carries the clicked recording to handlers; it is set once in the constructor and is null if
    /// the callback passed null.
    /// </summary>
    public class MyVideosRecordingClickEventArgs : EventArgs
    {
        BaseOverviewRecording recording;
        public MyVideosRecordingClickEventArgs(BaseOverviewRecording recording) : base()
        {
            this.recording = recording;
        }

        public BaseOverviewRecording Recording
        {
            get { return this.recording; }
        }
    }

    /// <summary>
    /// Same shape as the click arguments, for a long press.
    /// </summary>
    public class MyVideosRecordingLongPressEventArgs : EventArgs
    {
        BaseOverviewRecording recording;
        public MyVideosRecordingLongPressEventArgs(BaseOverviewRecording recording) : base()
        {
            this.recording = recording;
        }

        public BaseOverviewRecording Recording
        {
            get { return this.recording; }
        }
    }

    public class MyVideosRecordingMoreOptionsClickEventArgs : EventArgs
    {
        BaseOverviewRecording recording;
        public MyVideosRecordingMoreOptionsClickEventArgs(BaseOverviewRecording recording) : base()
        {
            this.recording = recording;
        }

        public BaseOverviewRecording Recording
        {
            get { return this.recording; }
        }
    }

    [Register("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosRecordingAdapterClickListenerImplementor")]
    internal sealed class IMyVideosRecordingAdapterClickListenerImplementor : global::Java.Lang.Object, IMyVideosRecordingAdapterClickListener
    {
        object sender;

        /// <summary>
        /// The Java instance is created in two steps around the base constructor, Start before and
        /// Finish after, both with the ()V constructor signature; TransferLocalRef lets the base
        /// take over the returned local reference.
        /// </summary>
        public IMyVideosRecordingAdapterClickListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/mobi/valrora/bellelin/pxtvui/ui/features/recordings/MyVideosRecordingAdapterClickListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public EventHandler<MyVideosRecordingClickEventArgs> OnMyVideosRecordingClickHandler;

        public void OnMyVideosRecordingClick(BaseOverviewRecording recording)
        {
            // The field is copied first so a handler removed on another thread between the null
            // check and the call does not cause a null invocation; with no handler the click is
            // dropped.
            var __h = OnMyVideosRecordingClickHandler;
            if (__h != null)
                __h(sender, new MyVideosRecordingClickEventArgs(recording));
        }

        public EventHandler<MyVideosRecordingLongPressEventArgs> OnMyVideosRecordingLongPressHandler;

        public void OnMyVideosRecordingLongPress(BaseOverviewRecording recording)
        {
            var __h = OnMyVideosRecordingLongPressHandler;
            if (__h != null)
                __h(sender, new MyVideosRecordingLongPressEventArgs(recording));
        }

        public EventHandler<MyVideosRecordingMoreOptionsClickEventArgs> OnMyVideosRecordingMoreOptionsClickHandler;

        public void OnMyVideosRecordingMoreOptionsClick(BaseOverviewRecording recording)
        {
            // Each callback creates a new EventArgs, and the sender is always the object given to
            // the constructor.
            var __h = OnMyVideosRecordingMoreOptionsClickHandler;
            if (__h != null)
                __h(sender, new MyVideosRecordingMoreOptionsClickEventArgs(recording));
        }

        /// <summary>
        /// True only when none of the three handler fields has a subscriber; value must not be
        /// null.
        /// </summary>
        internal static bool __IsEmpty(IMyVideosRecordingAdapterClickListenerImplementor value)
        {
            return value.OnMyVideosRecordingClickHandler == null && value.OnMyVideosRecordingLongPressHandler == null && value.OnMyVideosRecordingMoreOptionsClickHandler == null;
        }
    }
}
