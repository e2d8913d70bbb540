/*
 * Wraps the response from the request GetDeviceRegistrations executes in a
 * BTAHttpResponseGetDeviceRegistrations, stored as the inherited Response.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core.HTTP1_1;

    public class GetDeviceRegistrationsResult : RequestResult<BTAHttpResponseGetDeviceRegistrations>
    {
        public GetDeviceRegistrationsResult(HttpResponse response)
        {
            Response = new BTAHttpResponseGetDeviceRegistrations(response);
        }
    }
}
