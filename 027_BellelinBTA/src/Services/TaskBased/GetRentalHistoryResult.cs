/*
 * Holds the outcome of a rental-history call by wrapping its HttpResponse in
 * BTAHttpResponseGetRentalHistory when constructed.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetRentalHistoryResult : RequestResult<BTAHttpResponseGetRentalHistory>
    {
        public GetRentalHistoryResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetRentalHistory(httpResponse);
        }
    }
}
