/*
 * Schedule result with no HTTP response attached, so it counts as an error only when the parsed
 * schedule model is null.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.Core.HTTP1_1;
using TVCDN_SDK = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG.TaskBased
{
    public class GetScheduleResult : Result<Model.Responses.ResponseGetSchedule_v42>
    {
        public GetScheduleResult(Model.Responses.ResponseGetSchedule_v42 response)
            : base(response)
        { }
    }
}
