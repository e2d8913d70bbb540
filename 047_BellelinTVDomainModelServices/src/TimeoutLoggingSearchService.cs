/*
 * Wraps a search service so each Search runs under a timeout, and a timeout becomes a logged error
 * result. The constructor builds one TimeoutInterventionHandler keyed to ISearchService and
 * "Search". Its input is the tuple of search text, options, page and page size. Search hands those
 * values, the handler, the decorated Search method and the token to
 * TupleIntervention.PerformOperationWithIntervention.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Core.TaskTimeouts;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices.Performance;
using SearchOptions = Bellelin.TV.DomainModel.SearchOptions;

namespace Bellelin.TV.DomainModelServices
{
	public class TimeoutLoggingSearchService :
                      ISearchService,
		              IDecorator<ISearchService>
	{
		#region Properties

		protected virtual ILogService<TaskTimeoutException> TimeoutExceptionLogService { get; }
		/// <summary>
		/// Non-null after construction. It is exposed through the decorator interface and is the
		/// target of every Search call.
		/// </summary>
		protected virtual ISearchService DecoratedObject { get; }
		ISearchService IDecorator<ISearchService>.DecoratedObject => DecoratedObject;

		protected virtual IInterventionHandler<Tuple<string, SearchOptions, uint, uint>, 
                                                IDomainModelResult<ICollection<IContentItem>>> SearchInterventionHandler { get; }

		#endregion

		#region Constructors

		public TimeoutLoggingSearchService(
			            ISearchService decoratedObject,
			            IValueProvider<TimeSpan> timeoutProvider,
			            ILogService<TaskTimeoutException> timeoutExceptionLogService)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// The tuple type argument fixes the order of the values the intervention receives:
			// search text, options, page, then page size. The token is kept outside the tuple.
			SearchInterventionHandler = new 
                TimeoutInterventionHandler<Tuple<string, SearchOptions, uint, uint>, 
                    IDomainModelResult<ICollection<IContentItem>>>(timeoutProvider, typeof(ISearchService), "Search");

			TimeoutExceptionLogService = timeoutExceptionLogService ?? 
                          throw new ArgumentNullException(nameof(timeoutExceptionLogService));
		}

		#endregion

		#region Public Methods

		public virtual async Task<IDomainModelResult<ICollection<IContentItem>>> Search(
                                string searchItem, 
                                SearchOptions options,
			                    uint page = 1,
				                uint pageSize = uint.MaxValue,
                               CancellationToken? token = default(CancellationToken?))
		{
			try
			{
				// DecoratedObject.Search is passed as a method group, and the intervention calls
				// it with the four values and the token.
				return
					await
						TupleIntervention.PerformOperationWithIntervention(searchItem, options, page, pageSize,
						                                                   SearchInterventionHandler,
						                                                   DecoratedObject.Search, token)
						                 .ConfigureAwait(false);
			}
			catch (TaskTimeoutException e)
			{
				// Only TaskTimeoutException is converted; any other exception from the
				// intervention or the decorated search reaches the caller. The timeout is logged
				// before the ErrorCode.Timeout result is returned, so callers see a failed result
				// rather than an exception.
				TimeoutExceptionLogService.Log(e);
				return new DomainModelResult<ICollection<IContentItem>>(new Error
				{
					Code = ErrorCode.Timeout,
					Details = "Timeout on search service hit."
				});
			}
		}

		#endregion
	}
}
