/*
 * Caches the consent answer of the wrapped provider: the first getConsent call starts the wrapped
 * request, and later callers await that same task, unless it failed, in which case a new request
 * is started.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Extensions;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ConsentManager: IConsentsProvider, IDecoratorPattern<IConsentsProvider>
    {
        private Lazy<Task<bool>> _LazyObject;
        private Task<bool> _ConsentsProviderTask => _LazyObject.Value;

        public IConsentsProvider DecoratedObject { get; }

        public ConsentManager(IConsentsProvider decoratedObject)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // ExecutionAndPublication makes concurrent first callers share one call to the wrapped
            // getConsent.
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
                // A fresh Lazy lets the next call retry instead of rethrowing the cached failure.
                _LazyObject = new Lazy<Task<bool>>(DecoratedObject.getConsent, LazyThreadSafetyMode.ExecutionAndPublication);
                throw;
            }
        }
    }
}
