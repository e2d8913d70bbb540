/*
 * Caches the first consent answer from the wrapped provider: one inner getConsent task is started
 * and later callers await that same task. If the task fails, the holder is replaced so the next
 * call asks the inner provider again, and the failure still reaches the caller.
 */
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ConsentManager : IConsentsProvider, IDecoratorPattern<IConsentsProvider>
    {
        private Lazy<Task<bool>> _LazyObject;
        private Task<bool> _ConsentsProviderTask => _LazyObject.Value;

        public IConsentsProvider DecoratedObject { get; }

        public ConsentManager(IConsentsProvider decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // ExecutionAndPublication makes concurrent first callers share one inner task.
            _LazyObject = new Lazy<Task<bool>>(DecoratedObject.getConsent, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public async Task<bool> getConsent()
        {
            try
            {
                return await _ConsentsProviderTask.ConfigureAwait(false);
            }
            catch
            {
                _LazyObject = new Lazy<Task<bool>>(DecoratedObject.getConsent, LazyThreadSafetyMode.ExecutionAndPublication);
                throw;
            }
        }
    }
}
