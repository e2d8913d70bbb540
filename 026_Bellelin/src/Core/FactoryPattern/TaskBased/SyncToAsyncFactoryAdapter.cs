/*
 * Lets a synchronous factory serve where an asynchronous one is needed; a null factory is
 * rejected.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.FactoryPattern.TaskBased
{
    public class SyncToAsyncFactoryAdapter<TInstance> : BaseFactory<TInstance>
    {
        protected virtual FactoryPattern.IFactory<TInstance> FactoryToAdapt { get; }

        public SyncToAsyncFactoryAdapter(FactoryPattern.IFactory<TInstance> factoryToAdapt)
        {
            FactoryToAdapt = factoryToAdapt ?? throw new ArgumentNullException(nameof(factoryToAdapt));
        }

        /// <summary>
        /// Calls the wrapped factory on the calling thread and returns a completed task, ignoring
        /// the token; its exceptions are thrown directly, not stored in the task.
        /// </summary>
        protected override Task<TInstance> Create(CancellationToken? token)
        {
            return Task.FromResult(FactoryToAdapt.Create());
        }
    }
}
