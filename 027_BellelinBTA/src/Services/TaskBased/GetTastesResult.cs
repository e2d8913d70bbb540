/*
 * Holds the outcome of a get-tastes call, wrapping its HttpResponse in BTAHttpResponseGetTastes
 * when the result is built.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetTastesResult : RequestResult<BTAHttpResponseGetTastes>
    {
        public GetTastesResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetTastes(httpResponse);
        }
    }
}
