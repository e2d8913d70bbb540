/*
 * Exposes an asynchronous selector through the synchronous selector interface by running its task
 * to completion with AsyncToSyncAdapter.RunSync, using the schedule mode chosen at construction.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core.TaskBased;

namespace Bellelin.Core.ComponentSelection.TaskBased
{
    public class AsyncToSyncComponentSelectorAdapter<TComponent> : Bellelin.Core.ComponentSelection.BaseComponentSelector<TComponent>
    {
        public AsyncToSyncComponentSelectorAdapter(IComponentSelector<TComponent> selectorToAdapt, AsyncToSyncAdapter.ScheduleMode scheduleMode)
        {
            if (selectorToAdapt == null)
            {
                throw new ArgumentNullException(nameof(selectorToAdapt));
            }

            ComponentSelectorBeingAdapted = selectorToAdapt;
            ScheduleMode = scheduleMode;
        }

        protected IComponentSelector<TComponent> ComponentSelectorBeingAdapted { get; }
        protected AsyncToSyncAdapter.ScheduleMode ScheduleMode { get; }

        protected override TComponent SelectComponent()
        {
            // The local function passes null as the token, so the adapted selector is never given
            // a cancellation token, and RunSync receives the function rather than an already
            // started task.
            Task<TComponent> SelectComponent() => ComponentSelectorBeingAdapted.SelectComponent(null);
            return AsyncToSyncAdapter.RunSync(SelectComponent, ScheduleMode);
        }
    }
}
