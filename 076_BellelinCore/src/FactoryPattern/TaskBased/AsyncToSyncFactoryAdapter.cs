/*
 * Exposes a task-based factory through the synchronous factory interface. It hands the factory's
 * Create task to AsyncToSyncAdapter.RunSync with the schedule mode chosen at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.TaskBased;

namespace Bellelin.Core.FactoryPattern.TaskBased {

    public class AsyncToSyncFactoryAdapter<TInstance> : FactoryPattern.BaseFactory<TInstance> {

        public AsyncToSyncFactoryAdapter(IFactory<TInstance> factoryToAdapt, AsyncToSyncAdapter.ScheduleMode scheduleMode): base() {
            this.FactoryBeingAdapted = factoryToAdapt ?? throw new ArgumentNullException(nameof(factoryToAdapt));
            this.ScheduleMode = scheduleMode;
        }

        protected IFactory<TInstance> FactoryBeingAdapted { get; }

        protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }

        protected override TInstance Create() {
            // A null token is passed, so the wrapped factory gets no cancellation. RunSync
            // receives this function, not a started task.
            Task<TInstance> _TaskToInvokeAsync() => this.FactoryBeingAdapted.Create(null);

            return AsyncToSyncAdapter.RunSync(_TaskToInvokeAsync, this.ScheduleMode);
        }
    }
}
