using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - GetChannels
    /// Contains all the parameters.
    /// </summary>
    public class GetChannelsResult : RequestResult<BTAHttpResponseGetChannels_v410>
    {
        #region Constructors
        /// <summary>
        /// Typed result for GetChannels; it is bound to the _v410 response type, so the reply is
        /// parsed in that shape.
        /// </summary>
        public GetChannelsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Parses the reply with the _v410 wrapper; choosing another one would change the expected
        /// format.
        /// </summary>
        protected override BTAHttpResponseGetChannels_v410 GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseGetChannels_v410(httpResponse);
        }
        #endregion Callbacks
    }
}
