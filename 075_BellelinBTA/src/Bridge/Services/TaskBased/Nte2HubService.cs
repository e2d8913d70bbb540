using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents an NTE2Hub service.
    /// </summary>
    public abstract class BaseNte2HubService
        : INte2HubService
    {
        /// <summary>
        /// Sends program information to the NTE2 Hub.
        /// </summary>
        /// <param name="requestParameters">The GetNte2Hub request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetNte2HubResult}"/> object that represents the asynchronous operation.</returns>
        protected abstract Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters, CancellationToken? cancellationToken);

        //---------------------------------------------------------------------

        Task<GetNte2HubResult> INte2HubService.GetNte2Hub(GetNte2HubRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // The explicit implementation sends interface calls to the protected method, so
            // subclasses customise behaviour only by overriding.
            return GetNte2Hub(requestParameters: requestParameters, cancellationToken: cancellationToken);
        }
    }

    /// <summary>
    /// Represents a NTE2Hub service that bridges a <see cref="Nte2HubService"/> object.
    /// </summary>
    internal class BridgingNte2HubService
        : BaseNte2HubService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingNte2HubService"/> class.
        /// </summary>
        /// <param name="bridgedNte2HubService">The bridged service.</param>
        public BridgingNte2HubService(Nte2HubService bridgedNte2HubService)
        {
            // A null bridged service is rejected here, so any later failure cannot come from a
            // missing target.
            BridgedNte2HubService = bridgedNte2HubService ?? throw new ArgumentNullException(nameof(bridgedNte2HubService));
        }

        /// <summary>
        /// Gets the bridged service.
        /// </summary>
        protected Nte2HubService BridgedNte2HubService { get; }

        /// <summary>
        /// Sends program information to the NTE2 Hub.
        /// </summary>
        /// <param name="requestParameters">The GetNte2Hub request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetNte2HubResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // Calls are forwarded unchanged, and the bridged service's task, including its faults,
            // is returned directly.
            return BridgedNte2HubService.GetNte2Hub(requestParameters, cancellationToken);
        }
    }
}
