/*
 * Holds the HttpResponse of a DeleteChannelNumbering call in the generic RequestResult base. The
 * override below is the factory hook that wraps that same response in
 * BTAHttpResponseDeleteChannelNumbering, the base's type argument.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class DeleteChannelNumberingResult : RequestResult<BTAHttpResponseDeleteChannelNumbering>
    {
        #region Constructors
        public DeleteChannelNumberingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseDeleteChannelNumbering GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseDeleteChannelNumbering(httpResponse);
        }
        #endregion Callbacks
    }
}
