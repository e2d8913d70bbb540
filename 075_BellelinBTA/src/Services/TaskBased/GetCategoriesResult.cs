using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GeCategories
    /// Contains all the parameters.
    /// </summary>
    public class GetCategoriesResult : RequestResult<BTAHttpResponseGetCategories>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetCategories; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public GetCategoriesResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the GetCategories wrapper.
        /// </summary>
        protected override BTAHttpResponseGetCategories GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetCategories(httpResponse);
        }
        #endregion Callbacks

    }
}
