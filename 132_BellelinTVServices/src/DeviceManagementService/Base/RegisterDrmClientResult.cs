/*
 * Result holding only the HTTP responses of a DRM client registration; it adds no members of its
 * own.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class RegisterDrmClientResult : HttpBaseResult, IRegisterDrmClientResult
    {
        public RegisterDrmClientResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
