/*
 * Re-invokes a request after registering the device when the server's error code says the device
 * is not registered. The base class calls IsReInvokeNeeded once the operation has run. This
 * handler takes the finished response and checks its error code against two fixed values. On a
 * match it runs the register-device command synchronously, and that command's boolean result
 * decides whether the operation runs again. The re-invoke count is capped by the constant passed
 * to the base constructor.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Intervention
{
    public class UnregisteredDeviceResponseInterventionHandler<TRequestParameters, TRequestResult, TResultParameters> : CountLimitedReInvokingInterventionHandler<TRequestParameters, TRequestResult>
        where TRequestResult : RequestResult<TResultParameters>
        where TResultParameters : BTABaseHttpResponse
    {
        /// <summary>
        /// This is the re-invoke limit given to the base class, so registration can lead to at most
        /// one repeat of the operation.
        /// </summary>
        private const uint _MaximumNumberOfReInvokes = 1;


        public UnregisteredDeviceResponseInterventionHandler(Func<TRequestParameters, CancellationToken?, Task<TRequestResult>> operationToReInvoke, ICommand<bool> registerDeviceCommand)
            : base(operationToReInvoke, _MaximumNumberOfReInvokes)
        {
            RegisterDeviceCommand = registerDeviceCommand ?? throw new ArgumentNullException(nameof(registerDeviceCommand));
        }

        protected virtual ICommand<bool> RegisterDeviceCommand
        {
            get;
        }

        protected override bool IsReInvokeNeeded(TRequestParameters contextAtMethodInvocation, IValueProvider<TRequestParameters> onBeforeOperation, IValueProvider<TRequestResult> operationResponseProvider, Task onOperation)
        {
            // GetAwaiter().GetResult() blocks the calling thread until the response task
            // completes. If there is no task, or its result is null, response stays null and no
            // registration is attempted.
            var operationResponseTask = operationResponseProvider.GetValue();
            var response = operationResponseTask != null
                ? ((RequestResult<TResultParameters>)operationResponseTask.GetAwaiter().GetResult())?.Response
                : null;

            if (DoesResponseMeanDeviceNotRegistered(response))
            {
                // Registration also runs synchronously, and a false result means the operation is
                // not re-invoked.
                var registerDeviceOperationTask = RegisterDeviceCommand.Execute();
                var registerResult = registerDeviceOperationTask.GetAwaiter().GetResult();
                return registerResult;
            }

            return false;
        }

        private bool DoesResponseMeanDeviceNotRegistered(TResultParameters response)
        {
            var error = response?.Error;
            // Both codes are matched ignoring case, and a null response or a null error counts as
            // no match.
            var returnValue = (error != null)
                && ((string.Compare(error.Code, "0xbe100736", StringComparison.OrdinalIgnoreCase) == 0)
                    || (string.Compare(error.Code, "0xbe100737", StringComparison.OrdinalIgnoreCase) == 0));

            return returnValue;
        }
    }
}
