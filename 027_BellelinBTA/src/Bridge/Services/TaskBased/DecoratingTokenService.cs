using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="TokenService"/> which forwards its operations to an instance of <see cref="TokenService"/>.
    /// </summary>
    public class DecoratingTokenService : BaseTokenService, IDecoratorPattern<ITokenService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingTokenService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The decorated object for all invocations.</param>
        public DecoratingTokenService(ITokenService decoratedObject)
        {
            // The decorated service is never null after construction, which the forwarding and the
            // DecoratorPattern view both depend on.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the <see cref="TokenService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="TokenService"/> which receives the invocations.
        /// </value>
        protected virtual ITokenService DecoratedObject { get; }

        /// <inheritdoc />
        protected override Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters)
        {
            // No cancellation token exists for this operation, so none is passed on.
            return DecoratedObject.GetToken(requestParameters);
        }

        /// <inheritdoc />
        ITokenService IDecoratorPattern<ITokenService>.DecoratedObject => DecoratedObject;
    }
}
