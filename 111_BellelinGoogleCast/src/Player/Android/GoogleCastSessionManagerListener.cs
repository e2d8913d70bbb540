/*
 * Turns Cast session lifecycle callbacks into a stream of booleans on SessionConnection. It pushes
 * true when a session starts or resumes, and false when it ends, is suspended, or fails to start
 * or resume. The in-between Starting, Ending and Resuming callbacks push nothing. Every method is
 * virtual, so subclasses can override any of them.
 */
using Android.Gms.Cast.Framework;
using Bellelin.Core.Observer;
using System;

namespace Bellelin.GoogleCast.Player.Android
{
    public class GoogleCastSessionManagerListener : Java.Lang.Object, ISessionManagerListener
    {
        /// <summary>
        /// A single subject is shared by every callback, and SessionConnection exposes it only as
        /// an IObservable.
        /// </summary>
        private readonly Core.Observer.Subject<bool> _ObservableSessionConnection = new Core.Observer.Subject<bool>();

        public virtual System.IObservable<bool> SessionConnection { get { return _ObservableSessionConnection; } }

        public virtual void OnSessionEnded(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionEnding(Java.Lang.Object session) { }

        public virtual void OnSessionResumed(Java.Lang.Object session, bool wasSuspended)
        {
            _ObservableSessionConnection.PushNext(true);
        }

        public virtual void OnSessionResumeFailed(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionResuming(Java.Lang.Object session, string sessionId) { }

        public virtual void OnSessionStarted(Java.Lang.Object session, string sessionId)
        {
            _ObservableSessionConnection.PushNext(true);
        }

        public virtual void OnSessionStartFailed(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionStarting(Java.Lang.Object session) { }

        /// <summary>
        /// Suspension counts as disconnected, so a later OnSessionResumed pushes true again.
        /// </summary>
        public virtual void OnSessionSuspended(Java.Lang.Object session, int reason)
        {
            _ObservableSessionConnection.PushNext(false);
        }
    }
}
