using Bellelin.Core.SessionManagement;
using System;

namespace Bellelin.TV.Services
{
    /// <summary>
    /// Passed to AuthenticationRequired listeners. A listener sets RetryRequest to tell the raising
    /// service to repeat the request once a valid session is available.
    /// </summary>
    public class AuthenticationRequiredEventArgs : EventArgs
    {
        private bool _RetryRequest;
        /// <summary>
        /// a flag indicating if service must retry the request
        /// </summary>
        public bool RetryRequest
        {
            get
            {
                return _RetryRequest;
            }

            set
            {
                _RetryRequest = value;
            }
        }

        /// <summary>
        /// Holds the session the service rejected, so the listener knows which user needs a new
        /// session.
        /// </summary>
        private ISession _Session;
        /// <summary>
        /// gets the rejected session to provide informations on the user to retrieve a valid session for
        /// </summary>
        public ISession Session
        {
            get
            {
                return _Session;
            }

            set
            {
                _Session = value;
            }
        }

    }
}
