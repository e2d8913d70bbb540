/*
 * Event data for an authentication-required event with two settable values: a retry flag that
 * defaults to false and a session that defaults to null. Handlers receive the same instance, so
 * whatever they set is visible to the raising code afterwards.
 */
using System;
using Bellelin.Core.SessionManagement;

namespace Bellelin.TV.Services
{
    public class AuthenticationRequiredEventArgs : EventArgs
    {
        private bool _RetryRequest;
        private ISession _Session;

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
