using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="WishListService"/> which forwards its operations to an instance of <see cref="WishListService"/>.
    /// </summary>
    public class BridgingWishListService : BaseWishListService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BridgingWishListService"/> class.
        /// </summary>
        /// <param name="bridgeWishListService">The <see cref="WishListService"/> that will receive the operation invocations.</param>
        public BridgingWishListService(WishListService bridgeWishListService)
        {
            // A null target is rejected at construction.
            BridgeWishListService = bridgeWishListService ?? throw new ArgumentNullException(nameof(bridgeWishListService));
        }

        /// <summary>
        /// Gets the <see cref="WishListService"/> which receives the operation invocations.
        /// </summary>
        /// <value>
        /// The <see cref="WishListService"/> which receives the invocations.
        /// </value>
        protected virtual WishListService BridgeWishListService { get; }

        /// <inheritdoc />
        protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
        {
            // Returns the target's task unchanged, with no awaiting.
            return BridgeWishListService.GetWishList(requestParameters);
        }
    }
}
