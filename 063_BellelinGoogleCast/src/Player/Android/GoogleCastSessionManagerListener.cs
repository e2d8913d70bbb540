/*
 * Translates Cast session lifecycle callbacks into a stream of connection states, pushed on a
 * Subject exposed through SessionConnection. Started and resumed sessions push true. Ended
 * sessions, failed starts or resumes, and suspensions push false. The in-progress starting, ending
 * and resuming callbacks push nothing, so subscribers see only settled states.
 */
namespace Bellelin.GoogleCast.Player.Android
{
    using Core.Observer;
    using global::Android.Gms.Cast.Framework;
    using System;

    public class GoogleCastSessionManagerListener :Java.Lang.Object, ISessionManagerListener
    {
        #region fields
        /// <summary>
        /// One subject lives as long as the listener, so all subscribers share the same sequence of
        /// pushes.
        /// </summary>
        private readonly Subject<bool> _ObservableSessionConnection = new Subject<bool>();
        #endregion fields

        /// <summary>
        /// It is typed as IObservable, so callers are handed only the subscribing side of the
        /// subject.
        /// </summary>
        public virtual IObservable<bool> SessionConnection => _ObservableSessionConnection;

        #region

        public virtual void OnSessionEnded(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionEnding(Java.Lang.Object session)
        {
        }

        public virtual void OnSessionResumed(Java.Lang.Object session, bool wasSuspended)
        {
            _ObservableSessionConnection.PushNext(true);
        }

        public virtual void OnSessionResumeFailed(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionResuming(Java.Lang.Object session, string sessionId)
        {
        }

        public virtual void OnSessionStarted(Java.Lang.Object session, string sessionId)
        {
            _ObservableSessionConnection.PushNext(true);
        }

        public virtual void OnSessionStartFailed(Java.Lang.Object session, int error)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        public virtual void OnSessionStarting(Java.Lang.Object session)
        {
        }

        public virtual void OnSessionSuspended(Java.Lang.Object session, int reason)
        {
            _ObservableSessionConnection.PushNext(false);
        }

        #endregion
    }
}
