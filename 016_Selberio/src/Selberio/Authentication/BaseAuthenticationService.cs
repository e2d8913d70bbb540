/*
 * Abstract base for authentication services: subclasses implement AuthenticateAsync and report
 * each outcome by calling SafeLaunch_AuthenticateCompleted, which forwards the arguments to
 * AuthenticateCompleted subscribers.
 */
using System;

namespace Selberio.Authentication
{
    public abstract class BaseAuthenticationService : IAuthenticationService
    {

        #region Public Events

        /// <summary>
        /// Authentication server response to the "Authenticate" request
        /// </summary>
        public event AuthenticateCompletedEventHandler AuthenticateCompleted;

        #endregion Public Events

        #region Public Methods

        public abstract Guid AuthenticateAsync(string loginname, string password);

        #endregion Public Methods

        #region Protected Methods

        protected virtual void SafeLaunch_AuthenticateCompleted(IAuthenticationService sender, AuthenticateCompletedEventArgs eventArgs)
        {
            // With no subscribers the event field is null, so this check avoids a
            // NullReferenceException and the outcome is simply dropped.
            if (AuthenticateCompleted != null)
            {
                AuthenticateCompleted.Invoke(sender, eventArgs);
            }
        }

        #endregion Protected Methods

        #region Constructors

        protected BaseAuthenticationService()
        {
        }

        #endregion Constructors
    }
}
