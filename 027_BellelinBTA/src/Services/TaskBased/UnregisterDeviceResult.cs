/*
 * Wraps the response UnregisterDevice gets from ExecuteRequest as a
 * BTAHttpResponseUnregisterDevice in the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class UnregisterDeviceResult : RequestResult<BTAHttpResponseUnregisterDevice>
    {
        public UnregisterDeviceResult(HttpResponse response)
        {
            Response = new BTAHttpResponseUnregisterDevice(response);
        }
    }
}
