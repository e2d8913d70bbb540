/*
 * Supplies DRM registration maintenance as the before-operation step: whatever task the injected
 * provider produces becomes the work the pipeline performs before the operation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers;
using Bellelin.Core.Intervention.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class DRMRegistrationMaintenanceOnBeforeOperationInterventionHandler : BaseOnBeforeOperationInterventionHandler
    {
        public DRMRegistrationMaintenanceOnBeforeOperationInterventionHandler(IValueProvider<Task> drmRegistrationMaintenanceProvider)
        {
            DRMRegistrationMaintenanceProvider = drmRegistrationMaintenanceProvider ?? throw new ArgumentNullException(nameof(drmRegistrationMaintenanceProvider));
        }
        protected virtual IValueProvider<Task> DRMRegistrationMaintenanceProvider { get; }

        protected override Task OnBeforeOperation(CancellationToken? token)
        {
            // The provider's task is returned unchanged, so the caller waits on the maintenance
            // itself. The token is not passed on to the provider.
            return DRMRegistrationMaintenanceProvider.GetValue();
        }
    }
}
