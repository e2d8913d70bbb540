/*
 * Stores a session as the current one asynchronously, returning a Task with no value; the
 * interface is marked obsolete.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    [Obsolete("[2018/11/09]: Use Bellelin.Core.Storage.TaskBased.IValueStorage<ISession> instead.")]
    public interface ISessionStorage
    {
        Task SetCurrentSession(ISession session);
    }
}
