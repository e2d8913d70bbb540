/*
 * Result carrying the HTTP responses of a call and a settable collection of recording quota
 * models; the collection stays null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.PVRService.Base
{
    public class GetRecordingQuotaListResult : HttpBaseResult, IGetRecordingQuotaListResult
    {
        public GetRecordingQuotaListResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IRecordingQuotaDataModel> RecordingQuotaList
        {
            get;
            set;
        }
    }
}
