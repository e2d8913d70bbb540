using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="ISearchService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingSearchService" />
    public class InterveningSearchService : DecoratingSearchService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningSearchService"/> class.
        /// </summary>
        /// <param name="objectToDecorate">The object to intervene.</param>
        /// <param name="doSearchInterventionHandler">The intervention handler for <see cref="DecoratingSearchService.DoSearch"/>.</param>
        /// <param name="searchInterventionHandler">The intervention handler for <see cref="ISearchService.Search"/>.</param>
        public InterveningSearchService(ISearchService objectToDecorate, IInterventionHandler<DoSearchRequestParameters, DoSearchResult> doSearchInterventionHandler = null, IInterventionHandler<SearchRequestParameters, SearchResult> searchInterventionHandler = null)
            : base(objectToDecorate)
        {
            // Optional handlers; a null handler means the call goes directly to the decorated
            // service.
            DoSearchInterventionHandler = doSearchInterventionHandler;
            // The handlers for Search and DoSearch are separate, so each of the two search entry
            // points must be intervened on its own.
            SearchInterventionHandler = searchInterventionHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="DecoratingSearchService.DoSearch"/>.
        /// When this property returns null, <see cref="DecoratingSearchService.DoSearch"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<DoSearchRequestParameters, DoSearchResult> DoSearchInterventionHandler { get; }
        /// <summary>
        /// Gets the intervention handler for <see cref="ISearchService.Search"/>.
        /// When this property returns null, <see cref="DecoratingSearchService.Search"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<SearchRequestParameters, SearchResult> SearchInterventionHandler { get; }

        /// <inheritdoc />
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The decorated operation is passed as a delegate, so the intervention logic decides
            // whether it runs at all.
            return Intervention.TryPerformOperationWithIntervention<DoSearchRequestParameters, DoSearchResult>(requestParameters, DoSearchInterventionHandler, DecoratedSearchService.DoSearch, token);
        }

        /// <inheritdoc />
        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The caller's token is passed through to the intervention logic.
            return Intervention.TryPerformOperationWithIntervention<SearchRequestParameters, SearchResult>(requestParameters, SearchInterventionHandler, DecoratedSearchService.Search, token);
        }
    }
}
