using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents a LastSearches service.
    /// </summary>
    public abstract class BaseLastSearchesService
        : ILastSearchesService
    {
        /// <summary>
        /// Gets a list of the most recent search terms.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{LastSearchesResult}"/> object that represents the asynchronous operation.</returns>
        protected abstract Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null);

        /// <summary>
        /// The explicit implementation sends interface calls to the protected virtual method, so
        /// derived classes change behaviour by overriding it rather than by reimplementing the
        /// interface.
        /// </summary>
        Task<LastSearchesResult> ILastSearchesService.GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // A null token is passed through unchanged, and what it means is left to the
            // implementation.
            return GetLastSearches(requestParameters: requestParameters, cancellationToken: cancellationToken);
        }
    }

    /// <summary>
    /// Represents a LastSearches service that bridges a <see cref="LastSearchesService"/> object.
    /// </summary>
    internal class BridgingLastSearchesService
        : BaseLastSearchesService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingLastSearchesService"/> class.
        /// </summary>
        /// <param name="bridgedLastSearchesService">The bridged service.</param>
        public BridgingLastSearchesService(LastSearchesService bridgedLastSearchesService)
        {
            // A null bridged service is rejected here so the failure shows at construction and not
            // on the first call.
            BridgedLastSearchesService = bridgedLastSearchesService ?? throw new ArgumentNullException(nameof(bridgedLastSearchesService));
        }

        /// <summary>
        /// Gets the bridged service.
        /// </summary>
        protected virtual LastSearchesService BridgedLastSearchesService { get; }

        /// <summary>
        /// Gets a list of the most recent search terms.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{LastSearchesResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // The bridge adds no behaviour of its own. Results and exceptions come straight from
            // the bridged service.
            return BridgedLastSearchesService.GetLastSearches(requestParameters: requestParameters, cancellationToken: cancellationToken);
        }
    }
}
