/*
 * Wraps another search service so that each search runs under a time limit and a timeout becomes
 * an error result instead of an exception. The constructor builds a timeout intervention handler
 * from the time provider. Each call packs the search arguments into a tuple for that handler. A
 * TaskTimeoutException is logged and turned into a DomainServiceTimeout result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Intervention.Factories;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
namespace Bellelin.TV.DomainModelServices
{
    public class TimeoutLoggingSearchService : ISearchService, IDecorator<ISearchService>
    {
        protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
        protected virtual ISearchService DecoratedObject { get; }
        ISearchService IDecorator<ISearchService>.DecoratedObject => this.DecoratedObject;
        protected virtual IInterventionHandler<Tuple<string, SearchOptions, uint, uint>, IDomainModelResult<ICollection<IContentItem>>> SearchInterventionHandler { get; }

        public TimeoutLoggingSearchService(ISearchService decoratedObject, IValueProvider<TimeSpan> timeoutProvider, ILogService<TaskTimeoutException> timeoutExceptionLogService)
        {
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

            // The handler reads its limit from timeoutProvider and is labelled with the
            // ISearchService type and the name "Search", which nameof yields here.
            this.SearchInterventionHandler = new TimeoutInterventionHandler<Tuple<string, SearchOptions, uint, uint>, IDomainModelResult<ICollection<IContentItem>>>(
                timeoutProvider,
                typeof(ISearchService),
                nameof(DecoratedObject.Search));

            this.TimeoutExceptionLogService = timeoutExceptionLogService ?? throw new ArgumentNullException(nameof(timeoutExceptionLogService));
        }

        public virtual async Task<IDomainModelResult<ICollection<IContentItem>>> Search(string searchItem, SearchOptions options, uint page = 1, uint pageSize = uint.MaxValue, CancellationToken? token = null)
        {
            try
            {
                // The four search arguments travel as one tuple matching the handler's type, while
                // the token is passed separately alongside the inner Search.
                return await TupleIntervention.PerformOperationWithIntervention(
                    searchItem,
                    options,
                    page,
                    pageSize,
                    this.SearchInterventionHandler,
                    this.DecoratedObject.Search,
                    token)
                .ConfigureAwait(false);
            }
            catch (TaskTimeoutException tex)
            {
                // Only timeouts are caught here; any other exception from the inner service still
                // propagates to the caller.
                this.TimeoutExceptionLogService.Log(tex);
                return new DomainModelResult<ICollection<IContentItem>>(new API.Error
                {
                    Code = API.ErrorCode.DomainServiceTimeout,
                    Details = "Timeout on search service hit."
                });
            }
        }
    }
}
