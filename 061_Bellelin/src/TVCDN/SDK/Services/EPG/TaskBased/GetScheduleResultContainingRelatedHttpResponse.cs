/*
 * Schedule result that also keeps the HTTP response, which must not be null, and counts as an
 * error when the model is null or the status belongs to the client or server error class.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.Core.HTTP1_1;
using TVCDN_SDK = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
    public class GetScheduleResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<Model.Responses.ResponseGetSchedule_v42>
    {
        public GetScheduleResultContainingRelatedHttpResponse(Model.Responses.ResponseGetSchedule_v42 response, HttpResponse httpResponse)
            : base(response, httpResponse)
        { }
    }
}
