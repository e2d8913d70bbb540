/*
 * Carries one authentication outcome to AuthenticateCompleted handlers, tied to its request by the
 * Guid that AuthenticateAsync returned.
 */
using Bellelin.Core.SessionManagement;
using System;

namespace Selberio.Authentication
{
	public class AuthenticateCompletedEventArgs : EventArgs
    {
        public AuthenticateCompletedEventArgs(Guid requestId, bool? requestSucceeded, AuthenticateResult result, ISession session)
        {
			this.RequestId = requestId;
			this.RequestSucceeded = requestSucceeded;
			this.Result = result;
			this.Session = session;
        }

        /// <summary>
        /// Setters are protected, so only subclasses can change these values after construction.
        /// </summary>
        public virtual Guid RequestId { get; protected set; }
        public virtual bool? RequestSucceeded { get; protected set; }
        public virtual AuthenticateResult Result { get; protected set; }
        public virtual ISession Session { get; protected set; }
    }
}
