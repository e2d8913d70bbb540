/*
 * Result carrying the HTTP responses of a recording-quota request together with a settable quota
 * collection, which stays null until a caller assigns it.
 */
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.PVRService.Base
{
    public class GetRecordingQuotaListResult : HttpBaseResult, IGetRecordingQuotaListResult
    {
        public GetRecordingQuotaListResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IRecordingQuotaDataModel> RecordingQuotaList
        {
            get; set;
        }
    }
}
