/*
 * Wraps the response GetDeviceList gets from ExecuteRequest as a BTAHttpResponseGetDeviceList in
 * the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetDeviceListResult : RequestResult<BTAHttpResponseGetDeviceList>
    {
        public GetDeviceListResult(HttpResponse httpResponse)    
        {
            Response = new BTAHttpResponseGetDeviceList(httpResponse);
        }
    }
}
