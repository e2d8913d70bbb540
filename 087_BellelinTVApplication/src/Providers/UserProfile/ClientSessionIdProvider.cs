/*
 * Hands out one random GUID as the client session id. The completed task is cached, so repeated
 * lookups return the same id until Reset clears it and the next lookup creates a fresh one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers.UserProfile
{
    public class ClientSessionIdProvider : BaseValueProvider<Guid>
    {
        private Task<Guid> _SessionIdTask;

        protected override Task<Guid> GetValue(CancellationToken? cancellationToken)
        {
            if (_SessionIdTask == null)
            {
                _SessionIdTask = Task.FromResult(Guid.NewGuid());
            }

            return _SessionIdTask;
        }

        public void Reset()
        {
            _SessionIdTask = null;
        }
    }
}
