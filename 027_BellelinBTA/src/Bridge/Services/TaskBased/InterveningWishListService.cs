using Bellelin.BTA.Intervention;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System.Threading.Tasks;
using static Bellelin.BTA.Intervention.InterventionAdapterProvider;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Defines a <see cref="IWishListService"/> which can intervene in its operations.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Bridge.Services.TaskBased.DecoratingWishListService" />
    public class InterveningWishListService : DecoratingWishListService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterveningWishListService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The object to intervene.</param>
        /// <param name="getWishListHandler">The intervention handler for <see cref="DecoratingWishListService.GetWishList"/>.</param>
        public InterveningWishListService(IWishListService decoratedObject, IInterventionHandler<GetWishListRequestParameters, GetWishListResult> getWishListHandler = null)
            : base(decoratedObject)
        {
            // A null handler means the call goes straight to the decorated service.
            GetWishListHandler = getWishListHandler;
        }

        /// <summary>
        /// Gets the intervention handler for <see cref="DecoratingWishListService.GetWishList"/>.
        /// When this property returns null, <see cref="DecoratingWishListService.GetWishList"/> is invoked.
        /// </summary>
        protected virtual IInterventionHandler<GetWishListRequestParameters, GetWishListResult> GetWishListHandler { get; }

        /// <inheritdoc />
        protected override Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
        {
            // Adapt fits the operation, which has no token, to the intervention signature; null is
            // passed as the token.
            return Intervention.TryPerformOperationWithIntervention(requestParameters, GetWishListHandler, Adapt<GetWishListRequestParameters, GetWishListResult>(DecoratedObject.GetWishList), null);
        }
    }
}
