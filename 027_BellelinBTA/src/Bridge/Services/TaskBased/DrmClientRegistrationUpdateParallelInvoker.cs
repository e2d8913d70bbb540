/*
 * Wraps a request task so that a DRM client registration update runs alongside it, using the
 * parallel invocation helper of the base class. The explicit interface method drops the method,
 * parameters and options it receives and forwards only the main task and the token.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.Invokers;

    public class DrmClientRegistrationUpdateParallelInvoker : ParallelInvoker, IHandlerInjector
    {
        readonly IDrmClientRegistrationUpdateService _DrmClientRegistrationUpdater;

        /// <summary>
        /// The await flag goes to the base constructor unchanged, and a null updater throws at
        /// construction.
        /// </summary>
        public DrmClientRegistrationUpdateParallelInvoker(IDrmClientRegistrationUpdateService drmClientRegistrationUpdater, bool awaitDeviceRegistrationUpdateCompletion) : base(awaitDeviceRegistrationUpdateCompletion)
        {
            _DrmClientRegistrationUpdater = drmClientRegistrationUpdater ?? throw new ArgumentNullException(nameof(drmClientRegistrationUpdater));
        }

        protected virtual IDrmClientRegistrationUpdateService DrmClientRegistrationUpdater { get { return _DrmClientRegistrationUpdater; } }

        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType, ResponseType>(Task<ReturnType> initialTask, Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn, ParameterType requestParametersPassedInAtMethodInvocation, IOptions requestOptionsPassedInAtMethodInvocation, CancellationToken? token)
        {
            return InjectHandler<ReturnType>(initialTask, token);
        }

        protected async Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> mainTask, CancellationToken? token)
        {
            // The update starts here, when the handler is injected, so the lambdas below hand back
            // tasks that are already running and ignore the token the base passes them.
            Task updateDrmClientTask = DrmClientRegistrationUpdater.UpdateDrmClientRegistration(token);

            return await InvokeInParallel<ReturnType>(cancellationToken => mainTask, cancellationToken => updateDrmClientTask, token).ConfigureAwait(false);
        }
    }
}
