/*
 * Starts DRM registration maintenance as the on-operation step without waiting for it to finish.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Providers;
using Bellelin.Core.Intervention.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class DRMRegistrationMaintenanceOnOperationInterventionHandler : BaseOnOperationInterventionHandler
    {
        public DRMRegistrationMaintenanceOnOperationInterventionHandler(IValueProvider<Task> drmRegistrationMaintenanceProvider)
        {
            DRMRegistrationMaintenanceProvider = drmRegistrationMaintenanceProvider ?? throw new ArgumentNullException(nameof(drmRegistrationMaintenanceProvider));
        }
        protected virtual IValueProvider<Task> DRMRegistrationMaintenanceProvider { get; }

        protected override Task OnOperation(CancellationToken? cancellationToken)
        {
            // The task from the provider is discarded, so its completion and any exception it ends
            // with are not observed by this handler.
            DRMRegistrationMaintenanceProvider.GetValue();
            // Returns an already completed task, which lets the pipeline go on while the
            // maintenance may still be running.
            return Task.FromResult<object>(null);
        }
    }
}
