using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.VQE.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.VQE.Bridge.TaskBased
{
    /// <summary>
    /// Abstract base implementation of <see cref="IVQEService"/> that redirects all operations to the decorated object.
    /// </summary>
    public abstract class BaseDecoratingVQEService : BaseVQEService, IDecorator<IVQEService>
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseDecoratingVQEService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object.</param>
        public BaseDecoratingVQEService(IVQEService decoratedObject)
        {
            // The decorated object is required so every forwarded call has a target.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the decorated object.
        /// </summary>
        /// <value>
        /// The decorated object.
        /// </value>
        protected virtual IVQEService DecoratedObject { get; }

        /// <summary>
        /// Directs the call to the Decorated object of this class.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter.
        /// </returns>
        protected override Task<IResult<string>> GetNetworkConfig(CancellationToken? token)
        {
            // The token is passed on unchanged, so the decorated service alone decides how to
            // cancel.
            return DecoratedObject.GetNetworkConfig(token);
        }

        /// <summary>
        /// Directs the call to the Decorated object of this class.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter.
        /// </returns>
        protected override Task<IResult<string>> GetChannelConfig(CancellationToken? token)
        {
            return DecoratedObject.GetChannelConfig(token);
        }

        /// <summary>
        /// Directs the call to the Decorated object of this class.
        /// </summary>
        /// <param name="token">The optional cancellation token.</param>
        /// <returns>
        /// The result of the getter.
        /// </returns>
        protected override Task<IResult<string>> GetBurstConfig(CancellationToken? token)
        {
            return DecoratedObject.GetBurstConfig(token);
        }

        /// <summary>
        /// Gets the decorated object that is wrapped in this decorator.
        /// </summary>
        /// <value>
        /// The decorated object.
        /// </value>
        IVQEService IDecorator<IVQEService>.DecoratedObject => DecoratedObject;
    }
}
