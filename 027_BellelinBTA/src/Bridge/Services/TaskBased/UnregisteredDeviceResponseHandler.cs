/*
 * Retries a request once when its response reports one of two fixed error codes, after first
 * registering the current device. RequiresReinvoke both decides and performs the registration, so
 * a retry happens only when that registration reports success. The injected handler awaits the
 * original result. It then passes that result to the base class's reinvoke loop, with a selector
 * that picks the response out of each completed task.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.TaskBased;
    using BTA.Services;
    using BTA.Services.TaskBased;

    public class UnregisteredDeviceResponseHandler : Reinvoker<BTABaseHttpResponse>, IHandlerInjector
    {
        public UnregisteredDeviceResponseHandler(IDeviceManager deviceManager) : base(MAX_NUMBER_OF_RETRIES)
        {
            _DeviceManager = deviceManager ?? throw new ArgumentNullException(nameof(deviceManager));
        }

        // Private Methods

        private bool DoesResponseMeanDeviceNotRegistered(BTABaseHttpResponse response)
        {
            string errorCode = response?.Error?.Code;
            // A missing response, error or code falls through to false without any comparison.
            if (errorCode != null)
            {
                // Codes match ignoring case, so an upper-case spelling of the same hex text also
                // counts.
                if (String.Compare(errorCode, "0xbe100736", StringComparison.OrdinalIgnoreCase) == 0
                    || String.Compare(errorCode, "0xbe100737", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        // Fields

        readonly IDeviceManager _DeviceManager;
        public const uint MAX_NUMBER_OF_RETRIES = 1;

        // Properties

        protected IDeviceManager DeviceManager { get { return _DeviceManager; } }

        // Methods

        protected override async Task<bool> RequiresReinvoke(BTABaseHttpResponse retryCriteria)
        {
            if (!DoesResponseMeanDeviceNotRegistered(retryCriteria))
            {
                return false;
            }

            // Registration runs as a side effect of deciding, once for each response that carries
            // a matching code. A null result or a null Succeeded counts as failure through
            // GetValueOrDefault, so no retry follows.
            bool? deviceRegistrationSucceeded = (await _DeviceManager.RegisterCurrentDevice().ConfigureAwait(false))?.Succeeded;
            return deviceRegistrationSucceeded.GetValueOrDefault();
        }

        protected async Task<ReturnType> InjectHandler<ReturnType, ResponseType>(Task<ReturnType> initialTask, InvokingMethod<ReturnType> methodToInjectHandlerOn, IParameters requestParametersPassedInAtMethodInvocation, 
            IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token) 
            where ReturnType : RequestResult<ResponseType>
            where ResponseType : BTABaseHttpResponse
        {
            ReturnType result = await initialTask.ConfigureAwait(false);
            return await HandleReinvoke(result, methodToInjectHandlerOn, requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation, (task) =>
            {
                Task<ReturnType> analyzedTask = task;
                bool analyzedTaskCompletedSuccessfully = analyzedTask.CompletedSuccessfully();
                // A task that did not complete successfully gives a null response, which
                // DoesResponseMeanDeviceNotRegistered rejects.
                BTABaseHttpResponse responseToAnalyze = analyzedTaskCompletedSuccessfully ? analyzedTask.Result?.Response : default(ResponseType);
                return responseToAnalyze;
            }).ConfigureAwait(false);
        }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        {
            // The as cast turns a parameter of another type into null before the wrapped method is
            // called again.
            return InjectHandler<ReturnType, ResponseType>(initialTask, (parameter, options) => methodToInjectHandlerOn(parameter as ParameterType, options), requestParametersPassedInAtMethodInvocation, requestOptionsPassedInAtMethodInvocation, token);
        }
    }
}
