using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetRentedItems
    /// Contains all the parameters.
    /// </summary>
    /// 
    public class GetRentedItemsResult : RequestResult<BTAHttpResponseGetRentedItems>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetRentedItems; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetRentedItemsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetRentedItems wrapper.
        /// </summary>
        protected override BTAHttpResponseGetRentedItems GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetRentedItems(httpResponse);
        }
        #endregion Callbacks
    }
}
