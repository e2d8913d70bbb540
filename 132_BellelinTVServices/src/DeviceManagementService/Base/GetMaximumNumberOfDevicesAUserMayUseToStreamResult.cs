/*
 * Result carrying the HTTP responses of a call and one settable device management information
 * object, null until assigned. IsSuccess depends only on the inherited Error.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.TV.Services.DeviceManagementService.Base
{
    public class GetMaximumNumberOfDevicesAUserMayUseToStreamResult : HttpBaseResult, IGetMaximumNumberOfDevicesAUserMayUseToStreamResult
    {
        public GetMaximumNumberOfDevicesAUserMayUseToStreamResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public IDeviceManagementInformation DeviceManagementInformation
        {
            get;
            set;
        }
    }
}
