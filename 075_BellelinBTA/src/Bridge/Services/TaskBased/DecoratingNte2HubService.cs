using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Represents an adapter for <see cref="INte2HubService"/> that implements the decorator pattern, 
    /// allowing derived classes to override a subset of functionality, and to forward methods that 
    /// are not overridden to the decorated service implementation.
    /// </summary>
    public abstract class DecoratingNte2HubService
        : BaseNte2HubService, IDecorator<INte2HubService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingNte2HubService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        public DecoratingNte2HubService(INte2HubService decoratedObject)
        {
            // A null decorated service is rejected at construction, so forwarding never meets a
            // missing target.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        protected INte2HubService DecoratedObject { get; }

        /// <summary>
        /// Sends program information to the NTE2 Hub.
        /// </summary>
        /// <param name="requestParameters">The GetNte2Hub request parameters.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="Task{GetNte2HubResult}"/> object that represents the asynchronous operation.</returns>
        protected override Task<GetNte2HubResult> GetNte2Hub(GetNte2HubRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            // By default this forwards to the decorated service. Subclasses override it to
            // intercept or change the call.
            return DecoratedObject.GetNte2Hub(requestParameters, cancellationToken);
        }

        //---------------------------------------------------------------------

        INte2HubService IDecorator<INte2HubService>.DecoratedObject => DecoratedObject;
    }
}
