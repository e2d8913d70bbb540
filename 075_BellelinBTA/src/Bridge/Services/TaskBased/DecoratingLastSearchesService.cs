using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents an adapter for <see cref="ILastSearchesService"/> that implements the decorator 
    /// pattern, allowing derived classes to override a subset of functionality, and to forward methods 
    /// that are not overridden to the decorated service implementation.
    /// </summary>
    public abstract class DecoratingLastSearchesService
        : BaseLastSearchesService, IDecorator<ILastSearchesService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingLastSearchesService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        public DecoratingLastSearchesService(ILastSearchesService decoratedObject)
        {
            // A null decorated service is rejected at construction. Forwarding calls can therefore
            // assume DecoratedObject is set.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        protected ILastSearchesService DecoratedObject { get; }

        /// <summary>
        /// Gets a list of the most recent search terms.
        /// </summary>
        /// <param name="requestParameters">The request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{LastSearchesResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null)
        {
            // By default the call is forwarded unchanged, and derived decorators override this to
            // add behaviour.
            return DecoratedObject.GetLastSearches(requestParameters: requestParameters, cancellationToken: cancellationToken);
        }

        //---------------------------------------------------------------------

        ILastSearchesService IDecorator<ILastSearchesService>.DecoratedObject => DecoratedObject;
    }
}
