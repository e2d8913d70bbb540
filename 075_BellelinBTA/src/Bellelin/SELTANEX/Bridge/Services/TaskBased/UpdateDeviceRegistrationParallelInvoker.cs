using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Invokers;
using Bellelin.Core.Lowlevel;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Pre-invoker running device registration update in parallel with the service invocation.
    /// Developers using the framework have to explicitly pass in an instance of this pre-invoker <b><i>preceding or after</i></b> <see cref="UpdateDeviceRegistrationParallelInvoker"/> <para/>
    /// in order to have device registration update in parallel.-
    /// </summary>
    public class UpdateDeviceRegistrationParallelInvoker : ParallelInvoker, IHandlerInjector
    {
        private readonly IUpdateDeviceRegistrationManager _DeviceRegistrationUpdateManager;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="deviceRegistrationUpdateManager">Device registration update manager used to get this running for the requests on API methods.
        /// </param>
        /// <param name="awaitDeviceRegistrationUpdateCompletion">True to await device registration update completion before method invocation return, 
        /// false otherwise (to continue without awaiting device registration update completion).</param>
        public UpdateDeviceRegistrationParallelInvoker(IUpdateDeviceRegistrationManager deviceRegistrationUpdateManager,
                                                    bool awaitDeviceRegistrationUpdateCompletion)
            : base(awaitDeviceRegistrationUpdateCompletion)
        {
            // Required; the constructor rejects null so the update can start without a check.
            _DeviceRegistrationUpdateManager = deviceRegistrationUpdateManager ??
                throw new ArgumentNullException(nameof(deviceRegistrationUpdateManager));
        }

        /// <summary>
        /// Device registration update manager this instance is using.
        /// </summary>
        protected virtual IUpdateDeviceRegistrationManager DeviceRegistrationUpdateManager
        {
            get { return this._DeviceRegistrationUpdateManager; }
        }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token)
        {
                // Only the main task and token are used; the method, parameters and options are
                // not needed for a parallel update.
                return this.InjectHandler<ReturnType>(initialTask, token);
        }

        /// <summary>
        /// Injects the device registration update task into the main execution.
        /// </summary>
        /// <param name="mainTask">The main execution task.</param>
        /// <param name="token">A Cancellation token (optional) <see cref="CancellationToken"/></param>
        /// <typeparam name="ReturnType"></typeparam>
        /// <returns>A wrapping task that will yield the results of the main execution task as well as await device registration update (depending on sync/async configuration).</returns>
        protected async Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> mainTask, CancellationToken? token)
        {
            // The registration update starts before InvokeInParallel, so it runs alongside the
            // already created main task from this point on.
            var updateCurrentDeviceRegistrationTask = DeviceRegistrationUpdateManager.UpdateCurrentDeviceRegistration(token);
            // Whether the update's completion is awaited before returning depends on the flag
            // passed to the base constructor; the result is that of the main task.
            return await InvokeInParallel((cancellationToken) =>
            {
                return mainTask;
            }, (cancellationToken) =>
            {
                return updateCurrentDeviceRegistrationTask;
            }, token).ConfigureAwait(false);
        }
    }
}
