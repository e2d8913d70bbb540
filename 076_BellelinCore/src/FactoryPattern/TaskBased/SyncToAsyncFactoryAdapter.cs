/*
 * Presents a synchronous factory as a task-based one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.FactoryPattern.TaskBased {

    public class SyncToAsyncFactoryAdapter<TInstance> : BaseFactory<TInstance> {
        public SyncToAsyncFactoryAdapter(FactoryPattern.IFactory<TInstance> factoryToAdapt)
            : base() {
                this.FactoryBeingAdapted = factoryToAdapt ?? throw new ArgumentNullException(nameof(factoryToAdapt));
        }

        protected virtual FactoryPattern.IFactory<TInstance> FactoryBeingAdapted { get; }

        protected override Task<TInstance> Create(CancellationToken? cancellationToken) {
            // Create runs on the caller's thread before the task exists. The result is therefore
            // an already-completed task, the token is ignored, and any exception is thrown
            // directly instead of being stored in the task.
            return Task.FromResult<TInstance>(this.FactoryBeingAdapted.Create());
        }
    }
}
