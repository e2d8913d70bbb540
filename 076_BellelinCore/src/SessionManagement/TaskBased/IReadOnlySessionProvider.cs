/*
 * Asynchronously returns the current ISession. It is marked obsolete, so uses raise compiler
 * warnings.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.Core.SessionManagement.TaskBased
{
    [Obsolete("[2018/11/09]: Use the TaskBased.IValueProvider<ISession> interface instead.")]
    public interface IReadOnlySessionProvider
    {
        Task<ISession> GetCurrentSession();
    }
}
