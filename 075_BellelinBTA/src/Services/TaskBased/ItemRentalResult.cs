using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - ItemRental
    /// Contains all the parameters.
    /// </summary>
    public class ItemRentalResult : RequestResult<BTAHttpResponseItemRental>
    {
        #region Constructors
        /// <summary>
        /// Typed result for ItemRental; the base class gets its response wrapper from the callback
        /// below.
        /// </summary>
        public ItemRentalResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the ItemRental wrapper.
        /// </summary>
        protected override BTAHttpResponseItemRental GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseItemRental(httpResponse);
        }
        #endregion Callbacks
    }
}
