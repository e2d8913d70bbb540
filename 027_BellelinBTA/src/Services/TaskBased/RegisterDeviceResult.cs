/*
 * Wraps the response RegisterDevice gets from ExecuteRequest as a BTAHttpResponseRegisterDevice in
 * the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class RegisterDeviceResult : RequestResult<BTAHttpResponseRegisterDevice>
    {
        public RegisterDeviceResult(HttpResponse response)
        {
            Response = new BTAHttpResponseRegisterDevice(response);
        }
    }
}
