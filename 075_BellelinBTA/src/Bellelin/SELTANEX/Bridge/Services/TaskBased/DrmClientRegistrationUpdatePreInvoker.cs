using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Invokers;
using Bellelin.Core.Lowlevel;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Pre-invoker running DRM client registration update blocking in the same thread as the service invocation.
    /// <para>
    /// In order to have DRM client registration update,
    /// developers using the Bridge have to explicitly pass in an instance of this pre-invoker
    /// <b><i>preceding or after</i></b> <see cref="DrmClientRegistrationUpdateParallelInvoker"/> along with instances of other pre-invokers.
    /// </para>
    /// </summary>
    public class DrmClientRegistrationUpdatePreInvoker : PreInvoker, IHandlerInjector
    {
        private readonly IDrmClientRegistrationUpdateService _DrmClientRegistrationUpdater;

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="drmClientRegistrationUpdater">DRM client registration update service used to query & update DRM client registrations.
        /// </param>
        public DrmClientRegistrationUpdatePreInvoker(IDrmClientRegistrationUpdateService drmClientRegistrationUpdater)
        {
            // Required; the constructor rejects null.
            _DrmClientRegistrationUpdater = drmClientRegistrationUpdater ??
                throw new ArgumentNullException(nameof(drmClientRegistrationUpdater));
        }

        /// <summary>
        /// DRM client registration update service this instance is using.
        /// </summary>
        protected virtual IDrmClientRegistrationUpdateService DrmClientRegistrationUpdater
        {
            get { return _DrmClientRegistrationUpdater; }
        }

        /// <summary>
        /// Only the main task and token are forwarded; the remaining arguments are not needed for a
        /// pre-step.
        /// </summary>
        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token) { return this.InjectHandler<ReturnType>(initialTask, token); }

        /// <summary>
        /// Injects the DRM client registration update task into the main excution.
        /// </summary>
        /// <param name="mainTask">The main execution task.
        /// </param>
        /// <param name="token">A Cancellation token (optional) <see cref="CancellationToken"/></param>
        /// <typeparam name="ReturnType"></typeparam>
        /// <returns>A wrapping task that will yield the results of the main execution task as well as await DRM client registration update.
        /// </returns>
        protected async Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> mainTask, CancellationToken? token)
        {
            // The update task is created before PreInvoke, so it starts at once rather than when
            // the pre-step lambda is called.
            var updateDrmClientTask = DrmClientRegistrationUpdater.UpdateDrmClientRegistration(token);
            // The DRM update is the pre-step and is awaited before the main task; unlike the
            // parallel invoker there is no flag to skip waiting for it.
            return await PreInvoke((cancellationToken) =>
            {
                return updateDrmClientTask;
            }, (cancellationToken) =>
            {
                return mainTask;
            }, token).ConfigureAwait(false);
        }
    }
}
