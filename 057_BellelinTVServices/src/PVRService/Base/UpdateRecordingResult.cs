/*
 * Result of a recording update, holding the HTTP responses and a settable recording model, null
 * until assigned.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService.Base
{
    public class UpdateRecordingResult : HttpBaseResult, IUpdateRecordingResult
    {
        public UpdateRecordingResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IRecordingDataModel Recording
        {
            get; set;
        }
    }
}
