/*
 * Wraps a request task so that a DRM client registration update is passed to the base class's
 * pre-invoke helper ahead of the main task. Only the initial task and the token flow through; the
 * method, parameters and options that the interface supplies are not used.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Core;
    using Core.Invokers;

    public class DrmClientRegistrationUpdatePreInvoker : PreInvoker, IHandlerInjector
    {
        readonly IDrmClientRegistrationUpdateService _DrmClientRegistrationUpdater;

        public DrmClientRegistrationUpdatePreInvoker(IDrmClientRegistrationUpdateService drmClientRegistrationUpdater)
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
            // The update task is created and started before PreInvoke runs, and the main task
            // already exists too, so the lambdas return running tasks instead of deferring their
            // start.
            Task updateDrmClientTask = DrmClientRegistrationUpdater.UpdateDrmClientRegistration(token);

            return await PreInvoke<ReturnType>(cancellationToken => updateDrmClientTask, cancellationToken => mainTask, token).ConfigureAwait(false);
        }
    }
}
