/*
 * Extends the current-session provider with asynchronous revalidation, which takes an invalid
 * session and returns a session, and with clearing the session.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    [Obsolete("[2018/11/09]: No alternative is available yet.")]
    public interface ISessionManager : IReadOnlySessionProvider
    {
        Task<ISession> RevalidateSession(ISession invalidSession);

        Task ClearSession();
    }
}
