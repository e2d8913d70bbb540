/*
 * Adds no members to the base result; the outcome of removing a DRM client is conveyed only
 * through the HTTP responses, zero or more, handed to the constructor.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.DeviceManagementService.Base.DeviceManagementServiceClient.UnregisterDrmClientAsync"/>.
    /// </summary>
    public class UnregisterDrmClientResult : HttpBaseResult, IUnregisterDrmClientResult
    {
        public UnregisterDrmClientResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
    }
}
