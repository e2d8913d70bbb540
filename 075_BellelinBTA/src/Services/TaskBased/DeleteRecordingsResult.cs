using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    /// <summary>
    /// Represents the Business Tier API Task Based (new) request - DeleteRecordings
    /// Contains all the parameters.
    /// </summary>
    public class DeleteRecordingsResult: RequestResult<BTAHttpResponseDeleteRecordings>
    {
        #region Constructors
        /// <summary>
        /// Typed result for DeleteRecordings; the base class gets its response wrapper from the
        /// callback below.
        /// </summary>
        public DeleteRecordingsResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        /// <summary>
        /// Callback the base class uses to parse the raw response as the DeleteRecordings wrapper.
        /// </summary>
        protected override BTAHttpResponseDeleteRecordings GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteRecordings(httpResponse);
        }
        #endregion Callbacks
    }
}
