/*
 * Carries the outcome of an authentication request to AuthenticateCompleted handlers: request id,
 * whether the request succeeded, the result and any session.
 */
using System;
using Bellelin.Core.SessionManagement;

namespace Selberio.Authentication
{
    public class AuthenticateCompletedEventArgs : EventArgs
    {

        public AuthenticateCompletedEventArgs(Guid requestId, bool? requestSucceeded, AuthenticateResult result, ISession session)
        {

            RequestId = requestId;
            RequestSucceeded = requestSucceeded;
            Result = result;
            Session = session;
        }

        /// <summary>
        /// Setters are protected so subclasses can pass nulls to this constructor and fill the
        /// values in afterwards.
        /// </summary>
        public virtual Guid RequestId { get; protected set; }
        public virtual bool? RequestSucceeded { get; protected set; }
        public virtual AuthenticateResult Result { get; protected set; }
        public virtual ISession Session { get; protected set; }
    }
}
