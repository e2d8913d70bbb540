/*
 * Keeps the wish-list entry points on the task-based BTA services. GetWishList, AddToWishList and
 * DeleteFromWishList each throw NotImplementedException carrying the inherited
 * NoLongerImplementedExceptionMessage and never reach the broker.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading.Tasks;

    internal class WishListService : BTABaseService
    {
        /// <summary>
        /// Unlike most of its sibling services, this constructor is public, but the class itself
        /// stays internal to the assembly.
        /// </summary>
        public WishListService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        {
        }

        public virtual Task<GetWishListResult> GetWishList(GetWishListRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        public virtual Task<AddToWishListResult> AddToWishList(AddToWishListRequestParameters requestParameters)
        {
            // The parameters are never inspected, so null is accepted without
            // ArgumentNullException.
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }

        public virtual Task<DeleteFromWishListResult> DeleteFromWishList(DeleteFromWishListRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
