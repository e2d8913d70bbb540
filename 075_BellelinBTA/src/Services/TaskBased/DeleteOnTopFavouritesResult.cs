using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DeleteOnTopFavourites.
    /// Contains all the parameters.
    /// </summary>
    public class DeleteOnTopFavouritesResult : RequestResult<BTAHttpResponseDeleteOnTopFavourites>
    {
        #region Constructors
        /// <summary>
        /// Typed result for DeleteOnTopFavourites; the base class gets its response wrapper from
        /// the callback below.
        /// </summary>
        public DeleteOnTopFavouritesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the DeleteOnTopFavourites
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseDeleteOnTopFavourites GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteOnTopFavourites(httpResponse);
        }
        #endregion Callbacks
    }
}
