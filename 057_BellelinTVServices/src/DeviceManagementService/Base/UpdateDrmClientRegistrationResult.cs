/*
 * Adds no members of its own: the DRM registration update outcome rests entirely on the HTTP
 * responses, zero or more, that the constructor forwards to the base result.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.UpdateDrmClientRegistrationAsync"/>.
    /// </summary>
    public class UpdateDrmClientRegistrationResult : HttpBaseResult, IUpdateDrmClientRegistrationResult
    {
        public UpdateDrmClientRegistrationResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
    }
}
