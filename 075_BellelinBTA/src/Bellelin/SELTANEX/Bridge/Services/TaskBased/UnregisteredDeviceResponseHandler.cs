using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.SELTANEX.Services;
using Bellelin.SELTANEX.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Lowlevel;
using Bellelin.Core.TaskBased;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Reinvoker that detects invocations that failed because of unregistered device rendations & does device registration (&unregistered device response reinvocation)
    /// where appropriate.
    /// </summary>
    public class UnregisteredDeviceResponseHandler : Reinvoker<SELTANEXBaseHttpResponse>, IHandlerInjector
    {
        /// <summary>The maximum number of reinvokes this reinvoker is willing to perform.</summary>
        public const uint MAX_NUMBER_OF_RETRIES = 1u;

        private readonly IDeviceManager _DeviceManager;

        /// <summary>
        /// The device manager used to query & create device registration.
        /// </summary>
        protected IDeviceManager DeviceManager
        {
            get { return this._DeviceManager; }
        }

        /// <summary>
        /// A constructor of sorts.
        /// </summary>
        /// <param name="deviceManager"></param>
        public UnregisteredDeviceResponseHandler(IDeviceManager deviceManager)
            : base(UnregisteredDeviceResponseHandler.MAX_NUMBER_OF_RETRIES)
        {
            // With MAX_NUMBER_OF_RETRIES at 1 the call is repeated at most once after one
            // registration.
            this._DeviceManager = deviceManager ??
                                  throw new ArgumentNullException(nameof(deviceManager));
        }

        /// <summary>
        /// Inspects the given service response and determines whether the response means the device is not registered.
        /// </summary>
        /// <param name="response"></param>
        /// <returns>
        /// True if the given service response carries one of the unregistered device error codes.
        /// <para>Return false otherwise.</para>
        /// </returns>
        private bool DoesResponseMeanDeviceNotRegistered(SELTANEXBaseHttpResponse response)
        {
            // A null response, a null error or a null code all count as "not unregistered".
            var errorCode = response?.Error?.Code;
            // Codes are compared ignoring case, so upper- and lower-case hex forms both match.
            return errorCode != null && (String.Compare(errorCode, "0xbe100736", StringComparison.OrdinalIgnoreCase) == 0 ||
                                         String.Compare(errorCode, "0xbe100737", StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Registers the current device when the response means the device is not registered.
        /// </summary>
        /// <param name="retryCriteria"></param>
        /// <returns>True if the device was not registered and its registration succeeded, false otherwise.</returns>
        protected override async Task<bool> RequiresReinvoke(SELTANEXBaseHttpResponse retryCriteria)
        {
            // Only responses carrying one of the two unregistered-device codes lead to
            // registration; any other response, or a null one, ends without a reinvoke.
            if (!DoesResponseMeanDeviceNotRegistered(retryCriteria)) return false;
            // Registration happens before the reinvoke decision, so the retried call runs against
            // a freshly registered device.
            var registerCurrentDeviceResult = await DeviceManager.RegisterCurrentDevice().ConfigureAwait(false);
            // A null registration result or a failed registration both give false, so the original
            // result is returned without a retry.
            return registerCurrentDeviceResult?.Succeeded ?? false;
        }

        /// <summary>
        /// Injects the device registration reinvocation into the main execution task (i.e. the main task result).
        /// <para>
        /// If the main reinvocation requirements are met, this will do device registration.
        ///  Then reinvoke the service invocation method.
        /// </para>
        /// </summary>
        /// <param name="initialTask">The main execution task.
        /// </param>
        /// <param name="methodToInjectHandlerOn">The original service method invocation.</param>
        /// <param name="requestParametersPassedInAtMethodInvocation"> The service invocation request parameters passed in by the API consumer.
        /// </param>
        /// <param name="requestOptionsPassedInAtMethodInvocation">Options passed in by the API consumer (currently unused by the framework, but could still be useful).
        /// </param>
        /// <param name="token"></param>
        /// <returns>A wrapping task that will yield the results of the end-to-end service method invocation (including any device registration reinvocation).</returns>
        protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask,
            InvokingMethod<ReturnType> methodToInjectHandlerOn,
            IParameters requestParametersPassedInAtMethodInvocation,
            IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : SELTANEXBaseHttpResponse
        {
            // The initial call is awaited in full before any reinvoke decision; its outcome feeds
            // HandleReinvoke.
            var initialResult = await initialTask.ConfigureAwait(false);
            // A result that did not complete successfully yields a null criterion, which
            // RequiresReinvoke treats as no retry; the caller's options are passed on to the
            // reinvoke.
            return await HandleReinvoke(initialResult, methodToInjectHandlerOn, requestParametersPassedInAtMethodInvocation,
                optionsAtInvoke: requestOptionsPassedInAtMethodInvocation,
                getReinvokeCriteria: result => result.CompletedSuccessfully() ?
                                                result.Result?.Response :
                                                default(ResponseType)).ConfigureAwait(false);
        }

        #region IHandlerInjector interface implementation

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token) {
            // The typed delegate is adapted with an "as" cast; a parameter object of another type
            // reaches the service method as null.
            return this.InjectHandler<ReturnType, ResponseType>(initialTask,
                (parameter, options) => methodToInjectHandlerOn(parameter as ParameterType, options),
                requestParametersPassedInAtMethodInvocation,
                requestOptionsPassedInAtMethodInvocation, token);
        }

        #endregion
    }
}
