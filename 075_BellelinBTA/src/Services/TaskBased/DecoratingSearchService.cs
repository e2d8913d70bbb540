using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Implementation of an <see cref="ISearchService"/> that decorates other ISearchService objects.
    /// </summary>
    public abstract class DecoratingSearchService : BaseSearchService, IDecorator<ISearchService>
    {
        /// <summary>
        /// Constructor of a <see cref="DecoratingSearchService"/> instance
        /// </summary>
        /// <param name="searchServiceToDecorate">ISearchService object to decorate</param>
        public DecoratingSearchService(ISearchService searchServiceToDecorate)
        {
            // The null check in the constructor guarantees that DecoratedSearchService is set for
            // every forwarding override and for IDecorator.DecoratedObject.
            DecoratedSearchService = searchServiceToDecorate ?? throw new ArgumentNullException(nameof(searchServiceToDecorate));
        }

        /// <summary>
        /// The underlying service to call.
        /// </summary>
        protected ISearchService DecoratedSearchService { get; }

        /// <inheritdoc/>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The default behaviour is a plain pass-through. Subclasses override only the
            // operations they want to change.
            return DecoratedSearchService.DoSearch(requestParameters, token);
        }

        /// <inheritdoc/>
        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            return DecoratedSearchService.Search(requestParameters, token);
        }

        /// <summary>
        /// The decorated object is exposed only through the explicit IDecorator interface, so code
        /// that walks a decorator chain can reach the inner service.
        /// </summary>
        ISearchService IDecorator<ISearchService>.DecoratedObject => DecoratedSearchService;
    }
    
    /// <summary>
    /// Implementation of a <see cref="ISearchService"/> that intervenes with the execution of a search operation if necessary.
    /// </summary>
    public class InterveningSearchService : DecoratingSearchService
    {
        /// <summary>
        /// Constructor of a <see cref="InterveningSearchService"/> instance
        /// </summary>
        /// <param name="objectToDecorate">ISearchService object to decorate</param>
        /// <param name="searchInterventionHandler">Handler for the Search method</param>
        /// <exception cref="ArgumentNullException">One or more arguments were null</exception>
        public InterveningSearchService(ISearchService objectToDecorate, IInterventionHandler<SearchRequestParameters, SearchResult> searchInterventionHandler)
            : base(objectToDecorate)
        {
            // With this constructor, DoSearchInterventionHandler stays null, and DoSearch passes a
            // null handler to the intervention helper.
            SearchInterventionHandler = searchInterventionHandler ?? throw new ArgumentNullException(nameof(searchInterventionHandler));
        }

        /// <summary>
        /// Constructor of a <see cref="InterveningSearchService"/> instance
        /// </summary>
        /// <param name="objectToDecorate">ISearchService object to decorate</param>
        /// <param name="doSearchInterventionHandler">Handler for the DoSearch method</param>
        /// <exception cref="ArgumentNullException">One or more arguments were null</exception>
        public InterveningSearchService(ISearchService objectToDecorate, IInterventionHandler<DoSearchRequestParameters, DoSearchResult> doSearchInterventionHandler)
            : base(objectToDecorate)
        {
            // With this constructor, SearchInterventionHandler stays null, and Search passes a
            // null handler to the intervention helper.
            DoSearchInterventionHandler = doSearchInterventionHandler ?? throw new ArgumentNullException(nameof(doSearchInterventionHandler));
        }        

        /// <summary>
        /// Constructor of a <see cref="InterveningSearchService"/> instance
        /// </summary>
        /// <param name="objectToDecorate">ISearchService object to decorate</param>
        /// <param name="doSearchInterventionHandler">Handler for the DoSearch method</param>
        /// <param name="searchInterventionHandler">Handler for the Search method</param>
        /// <exception cref="ArgumentNullException">One or more arguments were null</exception>
        public InterveningSearchService(
            ISearchService objectToDecorate, 
            IInterventionHandler<DoSearchRequestParameters, DoSearchResult> doSearchInterventionHandler,
            IInterventionHandler<SearchRequestParameters, SearchResult> searchInterventionHandler)
            : base(objectToDecorate)
        {
            // Unlike the rental and series-recording wrappers, every constructor here rejects a
            // null handler for the operations it is given.
            DoSearchInterventionHandler = doSearchInterventionHandler ?? throw new ArgumentNullException(nameof(doSearchInterventionHandler));
            SearchInterventionHandler = searchInterventionHandler ?? throw new ArgumentNullException(nameof(searchInterventionHandler));
        }

        /// <summary>
        /// Both properties are virtual, so a subclass can supply handlers without going through the
        /// constructors.
        /// </summary>
        protected virtual IInterventionHandler<DoSearchRequestParameters, DoSearchResult> DoSearchInterventionHandler { get; }
        protected virtual IInterventionHandler<SearchRequestParameters, SearchResult> SearchInterventionHandler { get; }

        /// <inheritdoc/>
        [Obsolete("2018/11/13: Deprecated in BTA 5.2.4 - DoSearch is replaced by Search")]
        protected override Task<DoSearchResult> DoSearch(DoSearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The handler gets the request first. DecoratedSearchService.DoSearch is passed
            // uninvoked for the helper to call.
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, DoSearchInterventionHandler, DecoratedSearchService.DoSearch, token);
        }

        /// <inheritdoc/>
        protected override Task<SearchResult> Search(SearchRequestParameters requestParameters, CancellationToken? token)
        {
            // The token is forwarded unchanged, including when it is null.
            return Bellelin.BTA.Bridge.Services.Intervention.TryPerformOperationWithIntervention(requestParameters, SearchInterventionHandler, DecoratedSearchService.Search, token);
        }
    }
}
