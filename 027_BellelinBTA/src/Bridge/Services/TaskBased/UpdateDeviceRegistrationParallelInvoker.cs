/*
 * Wraps a request task so that the current device's registration update runs alongside it through
 * the base class's parallel helper. The await flag goes straight to the base constructor, and only
 * the main task and the token are used from the interface call.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.Invokers;

    public class UpdateDeviceRegistrationParallelInvoker : ParallelInvoker, IHandlerInjector
    {
        readonly IUpdateDeviceRegistrationManager _DeviceRegistrationUpdateManager;

        public UpdateDeviceRegistrationParallelInvoker(IUpdateDeviceRegistrationManager deviceRegistrationUpdateManager, bool awaitDeviceRegistrationUpdateCompletion) : base(awaitDeviceRegistrationUpdateCompletion)
        {
            _DeviceRegistrationUpdateManager = deviceRegistrationUpdateManager ?? throw new ArgumentNullException(nameof(deviceRegistrationUpdateManager));
        }

        protected virtual IUpdateDeviceRegistrationManager DeviceRegistrationUpdateManager { get { return _DeviceRegistrationUpdateManager; } }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        {
            return InjectHandler<ReturnType>(initialTask, token);
        }

        protected async Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> mainTask, CancellationToken? token)
        {
            // The update starts as soon as the handler is injected. When the injected manager is
            // the caching decorator, every injection reuses one shared task until that task faults
            // or is canceled.
            Task updateCurrentDeviceRegistrationTask = DeviceRegistrationUpdateManager.UpdateCurrentDeviceRegistration(token);

            // Both lambdas ignore the token the base passes and return tasks that are already
            // running.
            return await InvokeInParallel<ReturnType>(cancellationToken => mainTask, cancellationToken => updateCurrentDeviceRegistrationTask, token).ConfigureAwait(false);
        }
    }
}
