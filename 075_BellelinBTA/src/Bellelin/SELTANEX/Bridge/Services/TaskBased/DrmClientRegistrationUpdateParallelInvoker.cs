using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Invokers;
using Bellelin.Core.Lowlevel;

namespace Bellelin.SELTANEX.Bridge.Services.TaskBased
{
    /// <summary>
    /// Pre-invoker running DRM client registration update in parallel with the service invocation.
    /// <para>
    /// Developers using the framework have to explicitly pass in an instance of this pre-invoker <b><i>preceding or after</i></b> <see cref="DrmClientRegistrationUpdatePreInvoker"/> <para/>
    /// in order to have drm client registration update in parallel.-
    /// </para>
    /// </summary>
    public class DrmClientRegistrationUpdateParallelInvoker : ParallelInvoker, IHandlerInjector
    {
        private readonly IDrmClientRegistrationUpdateService _DrmClientRegistrationUpdater;

        /// <summary>
        /// Gets a new instance.
        /// </summary>
        /// <param name="drmClientRegistrationUpdater">DRM registration update service used to get this running for the requests on API methods.</param>
        /// <param name="awaitDeviceRegistrationUpdateCompletion">True to await drm client registration update completion before method invocation return, 
        /// false otherwise (to continue without awaiting drm client registration update completion).</param>
        public DrmClientRegistrationUpdateParallelInvoker(IDrmClientRegistrationUpdateService drmClientRegistrationUpdater,
                                                        bool awaitDeviceRegistrationUpdateCompletion)
            : base(awaitDeviceRegistrationUpdateCompletion)
        {
            // Required; the constructor rejects null so InjectHandler can call it directly.
            _DrmClientRegistrationUpdater = drmClientRegistrationUpdater ??
                throw new ArgumentNullException(nameof(drmClientRegistrationUpdater));
        }

        /// <summary>
        /// DRM client registration update service this instance is using.
        /// </summary>
        protected virtual IDrmClientRegistrationUpdateService DrmClientRegistrationUpdater
        {
            get { return this._DrmClientRegistrationUpdater; }
        }

        /// <summary>
        /// Only the main task and token matter; the method, parameters and options are ignored.
        /// </summary>
        Task<ReturnType> IHandlerInjector.InjectHandler<ReturnType, ParameterType,
                ResponseType>(Task<ReturnType> initialTask,
                    Func<ParameterType, IOptions, Task<ReturnType>> methodToInjectHandlerOn,
                    ParameterType requestParametersPassedInAtMethodInvocation,
                    IOptions requestOptionsPassedInAtMethodInvocation,
                    CancellationToken? token) { return this.InjectHandler<ReturnType>(initialTask, token); }

        /// <summary>
        /// Injects the DRM client registration update task into the main execution.
        /// </summary>
        /// <param name="mainTask">The main execution task.</param>
        /// <param name="token">A Cancellation token (optional) <see cref="CancellationToken"/></param>
        /// <typeparam name="ReturnType"></typeparam>
        /// <returns>A wrapping task that will yield the results of the main execution task as well as await DRM client registration update (depending on sync/async configuration).</returns>
        protected async Task<ReturnType> InjectHandler<ReturnType>(Task<ReturnType> mainTask, CancellationToken? token)
        {
            // The DRM update starts here and runs alongside the main task; the base class decides
            // from the constructor flag whether its completion is awaited.
            var updateDrmClientTask = DrmClientRegistrationUpdater.UpdateDrmClientRegistration(token);

            // The main task comes first and its result is returned; the DRM update task is the
            // parallel side.
            return await InvokeInParallel((cancellationToken) =>
            {
                return mainTask;
            },(cancellationToken) =>
            {
                return updateDrmClientTask;
            }, token).ConfigureAwait(false);
        }
    }
}
