using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="WishListService"/> which forwards its operations to an instance of <see cref="WishListService"/>.
    /// </summary>
    public class DecoratingWishListService : BaseWishListService, IDecoratorPattern<IWishListService>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DecoratingWishListService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The <see cref="WishListService"/> that will receive the operation invocations.</param>
        public DecoratingWishListService(IWishListService decoratedObject)
        {
            // The decorated service is fixed at construction and is never null.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Gets the <see cref="WishListService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="WishListService"/> which receives the invocations.
        /// </value>
        protected virtual IWishListService DecoratedObject { get; }

        /// <inheritdoc />
        protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
        {
            // Pure forwarding; subclasses add intervention around it.
            return DecoratedObject.GetWishList(requestParameters);
        }

        /// <inheritdoc />
        IWishListService IDecoratorPattern<IWishListService>.DecoratedObject => DecoratedObject;
    }
}
