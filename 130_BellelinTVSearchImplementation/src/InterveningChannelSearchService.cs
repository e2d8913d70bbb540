/*
 * Wraps another IChannelSearchService so that each search passes through an intervention handler.
 * Both searches hand four things to Intervention.PerformOperationWithIntervention: their main
 * input, the matching handler, the decorated service's search as a delegate and the cancellation
 * token. They return the task it produces, so whether and when the inner search runs is decided
 * there. The wrapped service is exposed through IDecorator, and the interface methods forward to
 * protected virtual ones that subclasses may override.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// <see cref="IChannelSearchService"/> implementation
    /// <para/> that performs service method operations
    /// <para/> requiring an intervention prior to conducting the operation
    /// decorating a specific <see cref="IChannelSearchService"/> instance
    /// </summary>
    public class InterveningChannelSearchService
        : IDecorator<IChannelSearchService>,
          IChannelSearchService
    {
        /// <summary>
        /// Constructs a <see cref="IChannelSearchService"/> implementation
        /// </summary>
        /// <param name="interventionHandlerForSearchByName">The handler responsible for coordination an app intervention</param>
        public InterveningChannelSearchService(
            IChannelSearchService channelSearchServiceToInterveneUpon,
            IInterventionHandler<string, IEnumerable<IChannelSearchResultItem>> interventionHandlerForSearchByName,
            IInterventionHandler<int, IChannelSearchResultItem> interventionHandlerForSearchByNumber
        )
        {
            // All three collaborators are required; a null argument throws ArgumentNullException
            // here.
            DecoratedChannelSearchService = channelSearchServiceToInterveneUpon ??
                                            throw new ArgumentNullException(
                                                nameof(channelSearchServiceToInterveneUpon));
            InterventionHandlerForSearchByName = interventionHandlerForSearchByName ??
                                                 throw new ArgumentNullException(
                                                     nameof(interventionHandlerForSearchByName));
            InterventionHandlerForSearchByNumber = interventionHandlerForSearchByNumber ??
                                                 throw new ArgumentNullException(
                                                     nameof(interventionHandlerForSearchByNumber));
        }

        protected virtual IChannelSearchService DecoratedChannelSearchService
        {
            get;
        }

        protected virtual IInterventionHandler<string, IEnumerable<IChannelSearchResultItem>> InterventionHandlerForSearchByName { get; }

        protected virtual IInterventionHandler<int, IChannelSearchResultItem> InterventionHandlerForSearchByNumber { get; }

        #region Search methods

        protected virtual Task<IEnumerable<IChannelSearchResultItem>> SearchChannelsByName(
            string expression, CancellationToken? token
            )
        {
            // The method group binds to the service held by DecoratedChannelSearchService when
            // this method runs. Its (string, token) shape already fits the delegate the helper
            // takes, so no lambda is needed.
            return
                Intervention.PerformOperationWithIntervention(
                    expression,
                    InterventionHandlerForSearchByName,
                    DecoratedChannelSearchService.SearchChannelsByName,
                    token
                    );
        }

        protected virtual Task<IChannelSearchResultItem> SearchChannelByDisplayNumber(int channelDisplayNumber, string accountId,
            CancellationToken? token)
        {
            // The intervention input is only the display number, so the account id cannot pass
            // through the helper and is captured by the lambda instead. The decorated call gets
            // the number and token that the helper supplies, plus the original accountId.
            return
                Intervention.PerformOperationWithIntervention(
                    channelDisplayNumber,
                    InterventionHandlerForSearchByNumber,
                    (channelDisplayNumber1, token1) => DecoratedChannelSearchService.SearchChannelByDisplayNumber(channelDisplayNumber1, accountId, token1),
                    token
                );
        }

        Task<IChannelSearchResultItem> IChannelSearchService.SearchChannelByDisplayNumber(int channelDisplayNumber, string accountId, CancellationToken? token)
        {
            return SearchChannelByDisplayNumber(channelDisplayNumber, accountId, token);
        }

        Task<IEnumerable<IChannelSearchResultItem>> IChannelSearchService.SearchChannelsByName(
            string expression, CancellationToken? token)
        {
            return SearchChannelsByName(expression, token);
        }

        /// <summary>
        /// Lets decorator-aware code reach the wrapped service.
        /// </summary>
        IChannelSearchService IDecorator<IChannelSearchService>.DecoratedObject => DecoratedChannelSearchService;

        #endregion
    }
}
