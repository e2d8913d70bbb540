using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetOnTopFavourites.
    /// Contains all the parameters.
    /// </summary>
    public class GetOnTopFavouritesResult : RequestResult<BTAHttpResponseGetOnTopFavourites>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetOnTopFavourites; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetOnTopFavouritesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetOnTopFavourites
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseGetOnTopFavourites GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetOnTopFavourites(httpResponse);
        }
        #endregion Callbacks
    }
}
