/*
 * Turns a raw HttpResponse into a BTAHttpResponseGetDetails held in the inherited Response
 * property.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetDetailsResult : RequestResult<BTAHttpResponseGetDetails>
    {
        public GetDetailsResult(HttpResponse httpResponse)
        {
            Response = new BTAHttpResponseGetDetails(httpResponse);
        }
    }
}
