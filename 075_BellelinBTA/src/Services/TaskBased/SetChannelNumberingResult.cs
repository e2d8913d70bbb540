/*
 * Holds the HttpResponse of a SetChannelNumbering call in the generic RequestResult base. The
 * overridden factory hook below wraps that response as a BTAHttpResponseSetChannelNumbering, the
 * base's type argument.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class SetChannelNumberingResult : RequestResult<BTAHttpResponseSetChannelNumbering>
    {
        #region Constructors
        public SetChannelNumberingResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHttpResponseSetChannelNumbering GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseSetChannelNumbering(httpResponse);
        }
        #endregion Callbacks
    }
}
