/*
 * Wraps the response UpdateDevice gets from ExecuteRequest as a BTAHttpResponseUpdateDevice in
 * Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class UpdateDeviceResult : RequestResult<BTAHttpResponseUpdateDevice>
    {
        public UpdateDeviceResult(HttpResponse response)
        {
            Response = new BTAHttpResponseUpdateDevice(response);
        }
    }
}
