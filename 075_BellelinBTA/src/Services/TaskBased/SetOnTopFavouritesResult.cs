using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - SetOnTopFavourites.
    /// Contains all the parameters.
    /// </summary>
    public class SetOnTopFavouritesResult : RequestResult<BTAHttpResponseSetOnTopFavourites>
    {
        #region Constructors
        /// <summary>
        /// Typed result for SetOnTopFavourites; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public SetOnTopFavouritesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the SetOnTopFavourites
        /// wrapper.
        /// </summary>
        protected override BTAHttpResponseSetOnTopFavourites GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetOnTopFavourites(httpResponse);
        }
        #endregion Callbacks
    }
}
