/*
 * Adapts a device-update command into the on-operation step of the intervention pipeline, so the
 * command runs whenever that step is invoked.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class DeviceUpdateOnOperationHandler : BaseOnOperationInterventionHandler
    {
        public DeviceUpdateOnOperationHandler(ICommand deviceUpdaterCommand)
        {
            // A null command is rejected here, so OnOperation never needs its own null check.
            DeviceUpdaterCommand = deviceUpdaterCommand ?? throw new ArgumentNullException(nameof(deviceUpdaterCommand));
        }
        protected virtual ICommand DeviceUpdaterCommand { get; }

        protected override Task OnOperation(CancellationToken? cancellationToken)
        {
            DeviceUpdaterCommand.Execute();
            // Whatever Execute returns is not awaited, and an already completed task is handed
            // back at once.
            return Task.FromResult<object>(null);
        }
    }
}
