/*
 * Decorates an ILastSearchesService so that the last-searches call is started through an
 * IHandlerInjector. The injector receives the decorated object's GetLastSearches method, the
 * request parameters and the optional cancellation token. The explicit interface member forwards
 * to a protected virtual method, so subclasses can replace the handling. Both dependencies are
 * null-checked and set only in the constructor. Here they are get-only properties, and the
 * injector is protected rather than public.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.Core;
    using Bellelin.Core.BridgePattern;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using DataServices = Bellelin.BTA.Services;
    using Services = Bellelin.BTA.Services.TaskBased;

    /// <summary>
    /// Handles Responses of <see cref="ILastSearchesService"/>.
    /// </summary>
    public class ResponseHandlingLastSearchesService : IDecoratorPattern<ILastSearchesService>, ILastSearchesService
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ResponseHandlingLastSearchesService"/> class.
        /// </summary>
        /// <param name="decoratedObject">
        /// The decorated <see cref="ILastSearchesService"/> instance.
        /// </param>
        /// <param name="handlerInjector">
        /// The <see cref="IHandlerInjector"/> instance.
        /// </param>
        public ResponseHandlingLastSearchesService(ILastSearchesService decoratedObject, IHandlerInjector handlerInjector)
        {
            // Rejects a null wrapped service up front, so the delegate built in GetLastSearches
            // always has a target.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // The same check applies to the injector, which GetLastSearches dereferences on every
            // call.
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        #endregion

        #region Inherited Members

        /// <summary>
        /// The wrapped <see cref="ILastSearchesService"/>.
        /// </summary>
        public virtual ILastSearchesService DecoratedObject { get; }

        /// <summary>
        /// The <see cref="IHandlerInjector"/> used to handle Responses.
        /// </summary>
        protected virtual IHandlerInjector HandlerInjector { get; }

        #endregion

        #region ILastSearchesService Methods

        /// <see cref="ILastSearchesService.GetLastSearches(BTA.Services.TaskBased.LastSearchesRequestParameters, System.Nullable{System.Threading.CancellationToken})"/>
        protected virtual Task<Services.LastSearchesResult> GetLastSearches(DataServices.TaskBased.LastSearchesRequestParameters requestParameters, System.Nullable<CancellationToken> cancellationToken)
        {
            // Unlike the other decorators, this one passes the nullable cancellation token as a
            // third argument, so a token from the caller reaches the injector; a null value is
            // handed over as it is. The response type argument is BTAHttpResponseLastSearches from
            // the task-based services namespace.
            return HandlerInjector.StartAndInjectHandler<Services.LastSearchesResult, DataServices.TaskBased.LastSearchesRequestParameters, Services.BTAHttpResponseLastSearches>
                (
                    DecoratedObject.GetLastSearches,
                    requestParameters,
                    cancellationToken);
        }

        /// <see cref="ILastSearchesService.GetLastSearches(BTA.Services.TaskBased.LastSearchesRequestParameters, System.Nullable{System.Threading.CancellationToken})"/>
        Task<Services.LastSearchesResult> ILastSearchesService.GetLastSearches(DataServices.TaskBased.LastSearchesRequestParameters requestParameters, System.Nullable<CancellationToken> cancellationToken)
        {
            // Forwards the call so that an ILastSearchesService caller gets any override of the
            // virtual method above.
            return GetLastSearches(requestParameters, cancellationToken);
        }

        #endregion
    }
}
