/*
 * Result with the HTTP responses of an update call and a settable recording model that is null
 * until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.PVRService.Base
{
    public class UpdateRecordingResult : HttpBaseResult, IUpdateRecordingResult
    {
        public UpdateRecordingResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IRecordingDataModel Recording
        {
            get;
            set;
        }
    }
}
