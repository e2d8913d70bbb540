/*
 * Result with only the HTTP responses of a DRM client unregistration; success comes from the
 * inherited Error check.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class UnregisterDrmClientResult : HttpBaseResult, IUnregisterDrmClientResult
    {
        public UnregisterDrmClientResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
