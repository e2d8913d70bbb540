/*
 * Retries an operation once when its response error code marks the device as unregistered or
 * suspended. Before retrying, IsReInvokeNeeded runs the injected registration command, and the
 * retry happens only if that command returns true. Registration therefore runs during the check,
 * before the base handler re-invokes the operation.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Intervention
{
    public class UnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters>
        : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        private const uint _MaximumNumberOfReInvokes = 1;


        public UnregisteredDeviceResponseInterventionHandler( Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke
                                                            , ICommand<bool> registerDeviceCommand)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            // The command is required, because every matching response executes it.
            if(registerDeviceCommand == null)
                throw new ArgumentNullException("registerDeviceCommand");

            RegisterDeviceCommand = registerDeviceCommand;
        }

        protected virtual ICommand<bool> RegisterDeviceCommand { get; }

        protected override async Task<bool> IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            var result = await operationResponseProvider.GetValue().ConfigureAwait(false);

            var response = result?.Response;

            if (DeviceRegistrationNeeded(response))
            {
                // The command's bool decides the retry, so a registration that returns false ends
                // with the original response.
                return await RegisterDeviceCommand.Execute().ConfigureAwait(false);
            }

            return false;
        }

        private bool DeviceRegistrationNeeded(TResultParameters response)
        {
            var code = response?.Error?.Code;
            // A response without an error code never triggers registration.
            if (code == null)
                return false;

            var isDeviceUnregistered = code.Equals("0xbe100736", StringComparison.OrdinalIgnoreCase);
            var isDeviceSuspended = code.Equals("0xbe100737", StringComparison.OrdinalIgnoreCase);
            var isWrongDevice = code.Equals("0xbe105303", StringComparison.OrdinalIgnoreCase);

            // Only the codes 0xbe100736 and 0xbe100737 lead to registration. 0xbe105303 and every
            // other code return false.
            return !isWrongDevice && (isDeviceUnregistered || isDeviceSuspended);
        }
    }
}
