/*
 * Bridges player callbacks from Java into .NET delegates. The RegisterAttribute gives this class a
 * Java peer type, and it implements IPlayerEventListener, so Java code can hold an instance as its
 * listener. Callers create one instance with a sender and attach delegates to the fields they
 * need. Each interface method the Java side calls reads its matching field, does nothing when it
 * is null, and otherwise passes the stored sender and a freshly built args object. __IsEmpty lets
 * a caller tell when no delegate is attached.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Java.Lang;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;

namespace Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player
{
    [global::Android.Runtime.RegisterAttribute("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListenerImplementor")]
    internal sealed class IPlayerEventListenerImplementor : global::Java.Lang.Object, IPlayerEventListener
    {
        /// <summary>
        /// Passed as the sender argument to every handler. It is assigned only in the constructor,
        /// so all callbacks from one listener report the same source object.
        /// </summary>
        object sender;

        /// <summary>
        /// Each public delegate field pairs with one interface method below. A null field means
        /// that callback is dropped without error. The fields are plain multicast delegates, so
        /// several handlers can be combined into one field.
        /// </summary>
        public global::System.EventHandler AppHasPausedHandler;

        public global::System.EventHandler AppHasResumedHandler;

        public global::System.EventHandler AppIsDestroyedHandler;

        public global::System.EventHandler OnGeoLocationPermissionResultSuccessHandler;

        public global::System.EventHandler<PlayerErrorEventArgs> OnPlayerErrorHandler;

        public global::System.EventHandler<PlayerEventEventArgs> OnPlayerEventHandler;

        public global::System.EventHandler<PlayerID3MarkerEventEventArgs> OnPlayerID3MarkerEventHandler;

        public global::System.EventHandler<TimeEventArgs> OnTimeHandler;

        public global::System.EventHandler UserPressedDisabledFastForwardButtonHandler;

        public global::System.EventHandler UserPressedDisabledPauseButtonHandler;

        public global::System.EventHandler UserPressedDisabledPlayButtonHandler;

        public global::System.EventHandler UserPressedDisabledRewindButtonHandler;

        public global::System.EventHandler UserPressedGoToLiveHandler;

        public global::System.EventHandler UserPressedMuteHandler;

        public global::System.EventHandler UserPressedPauseHandler;

        public global::System.EventHandler UserPressedPlayHandler;

        public global::System.EventHandler UserPressedStopHandler;

        public global::System.EventHandler UserPressedTryAgainHandler;

        public global::System.EventHandler UserPressedUnmuteHandler;

        public global::System.EventHandler<UserScrubbedToEventArgs> UserScrubbedToHandler;

        /// <summary>
        /// StartCreateInstance creates the Java peer object for the no-argument constructor
        /// signature "()V" and returns a local reference. TransferLocalRef hands ownership of that
        /// reference to the base Java.Lang.Object.
        /// </summary>
        public IPlayerEventListenerImplementor (object sender) : base (
            global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/mobi/valrora/bellelin/pxtvui/ui/features/player/PlayerEventListenerImplementor", "()V"),
            JniHandleOwnership.TransferLocalRef)
        {
            // FinishCreateInstance runs the Java constructor on the handle that is already
            // allocated, which completes the two-step creation begun in the base call. The sender
            // is stored only after this step.
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void AppHasPaused ()
        {
            // The field is copied into a local before the null test. A handler removed on another
            // thread between the test and the call then cannot cause a null invocation. Every
            // method below follows this pattern.
            global::System.EventHandler handler = this.AppHasPausedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void AppHasResumed ()
        {
            global::System.EventHandler handler = this.AppHasResumedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void AppIsDestroyed ()
        {
            global::System.EventHandler handler = this.AppIsDestroyedHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void OnGeoLocationPermissionResultSuccess ()
        {
            global::System.EventHandler handler = this.OnGeoLocationPermissionResultSuccessHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        /// <summary>
        /// The PlayerError is wrapped in PlayerErrorEventArgs without being examined. A new args
        /// object is built on every call, so handlers never share one instance across events.
        /// </summary>
        public void OnPlayerError (PlayerError playerError)
        {
            global::System.EventHandler<PlayerErrorEventArgs> handler = this.OnPlayerErrorHandler;
            if (handler != null)
                handler (this.sender, new PlayerErrorEventArgs (playerError));
        }

        public void OnPlayerEvent (PlayerEvent e)
        {
            global::System.EventHandler<PlayerEventEventArgs> handler = this.OnPlayerEventHandler;
            if (handler != null)
                handler (this.sender, new PlayerEventEventArgs (e));
        }

        /// <summary>
        /// The marker string goes into PlayerID3MarkerEventEventArgs as received; no parsing
        /// happens here.
        /// </summary>
        public void OnPlayerID3MarkerEvent (string marker)
        {
            global::System.EventHandler<PlayerID3MarkerEventEventArgs> handler = this.OnPlayerID3MarkerEventHandler;
            if (handler != null)
                handler (this.sender, new PlayerID3MarkerEventEventArgs (marker));
        }

        /// <summary>
        /// The int is passed through without conversion. For example, a call with 1500 gives
        /// handlers a TimeEventArgs built from 1500.
        /// </summary>
        public void OnTime (int timeInMillis)
        {
            global::System.EventHandler<TimeEventArgs> handler = this.OnTimeHandler;
            if (handler != null)
                handler (this.sender, new TimeEventArgs (timeInMillis));
        }

        /// <summary>
        /// Presses on disabled controls have their own fields, separate from UserPressedPlay,
        /// UserPressedPause and the others. A handler attached to one of these never fires for the
        /// other kind of press.
        /// </summary>
        public void UserPressedDisabledFastForwardButton ()
        {
            global::System.EventHandler handler = this.UserPressedDisabledFastForwardButtonHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedDisabledPauseButton ()
        {
            global::System.EventHandler handler = this.UserPressedDisabledPauseButtonHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedDisabledPlayButton ()
        {
            global::System.EventHandler handler = this.UserPressedDisabledPlayButtonHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedDisabledRewindButton ()
        {
            global::System.EventHandler handler = this.UserPressedDisabledRewindButtonHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedGoToLive ()
        {
            global::System.EventHandler handler = this.UserPressedGoToLiveHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedMute ()
        {
            global::System.EventHandler handler = this.UserPressedMuteHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedPause ()
        {
            global::System.EventHandler handler = this.UserPressedPauseHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedPlay ()
        {
            global::System.EventHandler handler = this.UserPressedPlayHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedStop ()
        {
            global::System.EventHandler handler = this.UserPressedStopHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedTryAgain ()
        {
            global::System.EventHandler handler = this.UserPressedTryAgainHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        public void UserPressedUnmute ()
        {
            global::System.EventHandler handler = this.UserPressedUnmuteHandler;
            if (handler != null)
                handler (this.sender, new global::System.EventArgs ());
        }

        /// <summary>
        /// The int millis value is wrapped unchanged. For example, 90000 becomes
        /// UserScrubbedToEventArgs(90000).
        /// </summary>
        public void UserScrubbedTo (int millis)
        {
            global::System.EventHandler<UserScrubbedToEventArgs> handler = this.UserScrubbedToHandler;
            if (handler != null)
                handler (this.sender, new UserScrubbedToEventArgs (millis));
        }

        /// <summary>
        /// Returns true only when every handler field is null, meaning the listener would ignore
        /// every callback. Any new handler field must be added to this chain, or the check will
        /// report empty while a handler is still attached. A null value argument throws on the
        /// first field access.
        /// </summary>
        internal static bool __IsEmpty (IPlayerEventListenerImplementor value)
        {
            return value.AppHasPausedHandler == null && value.AppHasResumedHandler == null && value.AppIsDestroyedHandler == null && value.OnGeoLocationPermissionResultSuccessHandler == null && value.OnPlayerErrorHandler == null && value.OnPlayerEventHandler == null && value.OnPlayerID3MarkerEventHandler == null && value.OnTimeHandler == null && value.UserPressedDisabledFastForwardButtonHandler == null && value.UserPressedDisabledPauseButtonHandler == null && value.UserPressedDisabledPlayButtonHandler == null && value.UserPressedDisabledRewindButtonHandler == null && value.UserPressedGoToLiveHandler == null && value.UserPressedMuteHandler == null && value.UserPressedPauseHandler == null && value.UserPressedPlayHandler == null && value.UserPressedStopHandler == null && value.UserPressedTryAgainHandler == null && value.UserPressedUnmuteHandler == null && value.UserScrubbedToHandler == null;
        }
    }
}
