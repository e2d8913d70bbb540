/*
 * Maps an error response from the download URL request to a failed-download reason, through one
 * shared Instance. Server and gateway faults and bad requests become ServerCommunicationFailed,
 * missing registrations map to client errors, and a not-found response is split by its reason. Any
 * response it does not recognise yields null.
 */
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using System;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
    internal class GetDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter : BaseConverter<GetDownloadUrlErrorResponse, DownloadRequestFailedError>
    {
        public static readonly IConverter<GetDownloadUrlErrorResponse, DownloadRequestFailedError> Instance = new GetDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter();

        // Singleton
        private GetDownloadUrlErrorResponseToDownloadRequestFailedErrorConverter()
        {
        }



        protected override DownloadRequestFailedError Convert(GetDownloadUrlErrorResponse source)
        {
            if (source is null)
            {
                // Null input throws instead of returning null, so a null result only ever means an
                // unrecognised response.
                throw new ArgumentNullException(nameof(source));
            }

            // All five responses map to the same reason, and this check runs before the more
            // specific branches below.
            if ((source == GetDownloadUrlErrorResponse.InternalServerErrorResponse) ||
                (source == GetDownloadUrlErrorResponse.BadGatewayResponse) ||
                (source == GetDownloadUrlErrorResponse.ServiceUnavailableResponse) ||
                (source == GetDownloadUrlErrorResponse.GatewayTimeoutResponse) ||
                (source == GetDownloadUrlErrorResponse.BadRequestResponse))
            {
                return new DownloadRequestFailedError(DownloadRequestFailedReason.ServerCommunicationFailed);
            }

            // A missing device registration and a not-found response with DeviceNotFound both map
            // to ClientIsNotFound.
            if (source == GetDownloadUrlErrorResponse.NoDrmClientRegistrationFoundResponse)
            {
                return new DownloadRequestFailedError(DownloadRequestFailedReason.ClientConfigurationError);
            }
            else if (source == GetDownloadUrlErrorResponse.NoDeviceRegistrationFoundResponse)
            {
                return new DownloadRequestFailedError(DownloadRequestFailedReason.ClientIsNotFound);
            }
            else if (source is GetDownloadUrlNotFoundErrorResponse notFoundErrorResponse)
            {
                var reason = notFoundErrorResponse.Reason;
                if (reason == GetDownloadUrlNotFoundErrorResponse.NotFoundReason.AccountNotFound)
                {
                    return new DownloadRequestFailedError(DownloadRequestFailedReason.AccountIsNotFound);
                }
                else if (reason == GetDownloadUrlNotFoundErrorResponse.NotFoundReason.ContentNotFound)
                {
                    return new DownloadRequestFailedError(DownloadRequestFailedReason.ContentIsNotFound);
                }
                else if (reason == GetDownloadUrlNotFoundErrorResponse.NotFoundReason.DeviceNotFound)
                {
                    return new DownloadRequestFailedError(DownloadRequestFailedReason.ClientIsNotFound);
                }
            }
            // Reached for responses outside the lists above. This includes a not-found response
            // whose reason is none of the three checked, such as ContentNotDownloadable, which the
            // rejected-error converter maps instead.
            return null;
        }
    }
}
