using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents a LastSearches service that intervenes upon calls to the GetLastSearches operation.
    /// </summary>
    public class InterveningLastSearchesService
        : DecoratingLastSearchesService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningLastSearchesService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        /// <param name="getLastSearchesHandler">The intervention handler for the GetLastSearches operation.</param>
        public InterveningLastSearchesService(ILastSearchesService decoratedObject, IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> getLastSearchesHandler = null)
            : base(decoratedObject)
        {
            // The handler is optional and may be null. The null case is passed as-is to the
            // intervention helper.
            GetLastSearchesHandler = getLastSearchesHandler;
        }

        /// <summary>
        /// Gets the intervention handler for the GetLastSearches operation.
        /// </summary>
        protected virtual IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> GetLastSearchesHandler { get; }

        /// <summary>
        /// Gets a list of the most recent search terms.
        /// </summary>
        /// <param name="requestParameters">The GetLastSearches request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{LastSearchesResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // The decorated service's method is passed as the operation to run. The handler, if
            // any, wraps around that call.
            return Intervention.TryPerformOperationWithIntervention(
                    requestParameters,
                    GetLastSearchesHandler,
                    DecoratedObject.GetLastSearches,
                    cancellationToken);
        }
    }
}
