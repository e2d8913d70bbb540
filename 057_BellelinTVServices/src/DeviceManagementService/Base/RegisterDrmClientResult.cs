/*
 * Adds nothing to the base result: the DRM client registration outcome is carried only by the HTTP
 * responses given to the constructor, which accepts zero or more of them.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.RegisterDrmClientAsync"/>.
    /// </summary>
    public class RegisterDrmClientResult : HttpBaseResult, IRegisterDrmClientResult
    {
        public RegisterDrmClientResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
    }
}
