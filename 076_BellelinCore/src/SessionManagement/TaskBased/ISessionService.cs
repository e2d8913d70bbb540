/*
 * Asynchronously opens, closes and revalidates sessions. Open and revalidate each return an
 * ISession, and close takes the session to close.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    [Obsolete("[2018/11/09]: No alternative is available yet.")]
    public interface ISessionService
    {
        Task<ISession> OpenSession();
        Task CloseSession(ISession session);

        Task<ISession> RevalidateSession(ISession invalidSession);
    }
}
