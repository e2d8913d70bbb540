/*
 * Result holding only the HTTP responses of a DRM client registration update and adding no
 * members; IsSuccess follows the inherited Error.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class UpdateDrmClientRegistrationResult : HttpBaseResult, IUpdateDrmClientRegistrationResult
    {
        public UpdateDrmClientRegistrationResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }
    }
}
