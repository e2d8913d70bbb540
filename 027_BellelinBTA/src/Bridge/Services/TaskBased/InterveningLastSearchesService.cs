using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Allows the Human Interface Control to be requested for an <see cref="ILastSearchesService"/>
    /// </summary>
    public class InterveningLastSearchesService : DecoratingLastSearchesService
    {
        /// <summary>
        /// The handler is optional and defaults to null; the null is stored as given and passed on
        /// to the intervention call unchanged.
        /// </summary>
        public InterveningLastSearchesService(
            ILastSearchesService decoratedObject,
            IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> getLastSearchesHandler = null
            ) 
            : base(decoratedObject)
        {
            GetLastSearchesHandler = getLastSearchesHandler;
        }

        /// <summary>
        /// Gets the handler of <see cref="GetLastSearches"/> operations which need Human Interface Control
        /// </summary>
        protected virtual IInterventionHandler<LastSearchesRequestParameters, LastSearchesResult> GetLastSearchesHandler { get; }

        /// <summary>
        /// Unlike the recording operations, the cancellation token is forwarded along with the
        /// parameters, and the decorated method is passed directly without an adapter.
        /// </summary>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // DecoratedObject.GetLastSearches is the operation that
            // TryPerformOperationWithIntervention receives alongside GetLastSearchesHandler.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetLastSearchesHandler, DecoratedObject.GetLastSearches, cancellationToken);
        }
    }
}
