/*
 * Turns typed Download-to-Go requests into HTTP calls and typed responses. Each of the five
 * operations runs the same three steps: an injected converter builds an HttpRequest from the
 * request data, the one shared IHttpClient sends it, and a matching converter turns the
 * HttpResponse into the result type. When a request converter yields null, the operation returns
 * null and sends nothing. The shorter constructor takes only the request converters and fills in
 * the response converters from factory classes. All state is the client and the converters, set
 * once at construction and never changed.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Factory;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using System;
using System.Threading;
using System.Threading.Tasks;
using DeviceId  = Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId;
using OwnerId   = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId;
using OwnerType = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerType;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Service
{
    /// <summary>
    /// Fills in the protected operation hooks of BaseAdaptingDownload2GoService. Each override only
    /// converts, sends and converts back, so request shape and response parsing live entirely in
    /// the injected converters.
    /// </summary>
    internal class Download2GoService : BaseAdaptingDownload2GoService
    {
        /// <summary>
        /// The only HTTP client in the class; all five operations send their requests through this
        /// one instance.
        /// </summary>
        private readonly IHttpClient                                                                                                                                      _D2goServiceUserAgent;
        private readonly IConverter<GetDownloadUrlRequest,                                           HttpRequest  >                                                       _GetDownloadUrlRequestConverter;
        private readonly IConverter<HttpResponse,                                                    GetDownloadUrlResponse>                                              _GetDownloadUrlResponseConverter;
        /// <summary>
        /// This tuple uses the Synchronizer-namespace owner and device types, unlike the
        /// reservation converters below, which take the aliased UsageTracker types.
        /// </summary>
        private readonly IConverter<Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>,        HttpRequest  >                _SynchronizeContentsRequestConverter;
        private readonly IConverter<HttpResponse,                                                    SynchronizeContentsResponse>                                         _SynchronizeContentsResponseConverter;
        private readonly IConverter<Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>, HttpRequest> _UpdateReservationsForDeviceRequestConverter;
        private readonly IConverter<HttpResponse, UpdateReservationsForDeviceResponse>                                                                                   _UpdateReservationsForDeviceResponseConverter;
        private readonly IConverter<Tuple<OwnerType, OwnerId, DeviceId>, HttpRequest>                                                                                     _GetReservationsForDeviceRequestConverter;
        private readonly IConverter<HttpResponse, GetAllDeviceReservationsResponse>                                                                                       _GetReservationsForDeviceResponseConverter;
        private readonly IConverter<Tuple<OwnerType, OwnerId>, HttpRequest>                                                                                               _GetAllReservationsForAccountRequestConverter;
        private readonly IConverter<HttpResponse, GetAllAccountReservationsResponse>                                                                                      _GetAllReservationsForAccountResponseConverter;

        /// <summary>
        /// Takes one request converter and one response converter per operation, plus the client.
        /// Every argument is null-checked and an ArgumentNullException names the bad parameter, so
        /// a built instance never holds a null dependency and the operation methods call these
        /// fields without checks.
        /// </summary>
        internal Download2GoService(IHttpClient                                                                                                                   d2goServiceUserAgent,
                                    IConverter<GetDownloadUrlRequest,                                           HttpRequest  >                                    getDownloadUrlRequestConverter,
                                    IConverter<HttpResponse,                                                    GetDownloadUrlResponse>                           getDownloadUrlResponseConverter,
                                    IConverter<Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>,        HttpRequest  > synchronizeContentsRequestConverter,
                                    IConverter<HttpResponse,                                                    SynchronizeContentsResponse>                      synchronizeContentsResponseConverter,
                                    IConverter<Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>, HttpRequest>                              updateReservationsForDeviceRequestConverter,
                                    IConverter<HttpResponse, UpdateReservationsForDeviceResponse>                                                                                updateReservationsForDeviceResponseConverter,
                                    IConverter<Tuple<OwnerType, OwnerId, DeviceId>, HttpRequest>                                                                                  getAllReservationsForDeviceRequestConverter,
                                    IConverter<HttpResponse, GetAllDeviceReservationsResponse>                                                                                   getAllReservationsForDeviceResponseConverter,
                                    IConverter<Tuple<OwnerType, OwnerId>, HttpRequest>                                                                                            getAllReservationsForAccountRequestConverter,
                                    IConverter<HttpResponse, GetAllAccountReservationsResponse>                                                                                   getAllReservationsForAccountResponseConverter)
        {
            _D2goServiceUserAgent                          = d2goServiceUserAgent                          ?? throw new ArgumentNullException("d2goServiceUserAgent");
            _GetDownloadUrlRequestConverter                = getDownloadUrlRequestConverter                ?? throw new ArgumentNullException("getDownloadUrlRequestConverter");
            _GetDownloadUrlResponseConverter               = getDownloadUrlResponseConverter               ?? throw new ArgumentNullException("getDownloadUrlResponseConverter");
            _SynchronizeContentsRequestConverter           = synchronizeContentsRequestConverter           ?? throw new ArgumentNullException("synchronizeContentsRequestConverter");
            _SynchronizeContentsResponseConverter          = synchronizeContentsResponseConverter          ?? throw new ArgumentNullException("synchronizeContentsResponseConverter");
            _UpdateReservationsForDeviceRequestConverter   = updateReservationsForDeviceRequestConverter   ?? throw new ArgumentNullException("updateReservationsForDeviceRequestConverter");
            _UpdateReservationsForDeviceResponseConverter  = updateReservationsForDeviceResponseConverter  ?? throw new ArgumentNullException("updateReservationsForDeviceResponseConverter");
            // The field names say GetReservationsForDevice, but the parameter and the exception
            // message use getAllReservationsForDevice; the exception reports the parameter name.
            _GetReservationsForDeviceRequestConverter      = getAllReservationsForDeviceRequestConverter   ?? throw new ArgumentNullException("getAllReservationsForDeviceRequestConverter");
            _GetReservationsForDeviceResponseConverter     = getAllReservationsForDeviceResponseConverter  ?? throw new ArgumentNullException("getAllReservationsForDeviceResponseConverter");
            _GetAllReservationsForAccountRequestConverter  = getAllReservationsForAccountRequestConverter  ?? throw new ArgumentNullException("getAllReservationsForAccountRequestConverter");
            _GetAllReservationsForAccountResponseConverter = getAllReservationsForAccountResponseConverter ?? throw new ArgumentNullException("getAllReservationsForAccountResponseConverter");
        }

        /// <summary>
        /// Chains to the full constructor and pairs each supplied request converter with a
        /// factory-provided response converter, in the same order. The null checks still run in the
        /// chained constructor, so a null argument here, or a null factory property, throws
        /// ArgumentNullException there.
        /// </summary>
        internal Download2GoService(IHttpClient                                                                                                                    d2goServiceUserAgent,
                                    IConverter<GetDownloadUrlRequest,                                           HttpRequest  >                                     getDownloadUrlRequestConverter,
                                    IConverter<Tuple<SynchronizerRequest, Synchronizer.OwnerType, Synchronizer.OwnerId, Synchronizer.DeviceId>,        HttpRequest  >  synchronizeContentsRequestConverter,
                                    IConverter<Tuple<UpdateReservationsForDeviceRequest, OwnerType, OwnerId, DeviceId>, HttpRequest>                               updateReservationsForDeviceRequestConverter,
                                    IConverter<Tuple<OwnerType, OwnerId, DeviceId>, HttpRequest>                                                                   getAllReservationsForDeviceRequestConverter,
                                    IConverter<Tuple<OwnerType, OwnerId>, HttpRequest>                                                                             getAllReservationsForAccountRequestConverter)
            : this(d2goServiceUserAgent,
                   getDownloadUrlRequestConverter,                UrlProviderConverterFactory.HttpResponseToUrlProviderResponseConverter,
                   synchronizeContentsRequestConverter,           SynchronizerConverterFactory.HttpResponseToSynchronizeContentsResponseConverter,
                   updateReservationsForDeviceRequestConverter,   UsageTrackerConverterFactory.HttpResponseToUpdateReservationsForDeviceResponseConverter,
                   getAllReservationsForDeviceRequestConverter,   UsageTrackerConverterFactory.HttpResponseToGetAllDeviceReservationsResponseConverter,
                   getAllReservationsForAccountRequestConverter,  UsageTrackerConverterFactory.HttpResponseToGetAllAccountReservationsResponseConverter)
        {
        }

        /// <summary>
        /// Converts the request, and if that gives null, returns null without contacting the
        /// service. Otherwise it awaits the client with the caller's optional token and passes the
        /// raw response straight to the response converter. Exceptions from either converter or
        /// from ExecuteRequest are not caught here; they reach the caller through the returned
        /// task.
        /// </summary>
        protected override async Task<GetDownloadUrlResponse>  GetUrl(GetDownloadUrlRequest request, CancellationToken? token)
        {
            HttpRequest httpRequest = _GetDownloadUrlRequestConverter.Convert(request);
            if(httpRequest == null)
                return null;

            // ConfigureAwait(false) lets the rest of the method run on any thread instead of
            // returning to the caller's synchronization context. The step after the await only
            // calls a converter.
            HttpResponse httpResponse = null; httpResponse = await _D2goServiceUserAgent.ExecuteRequest(httpRequest, token).ConfigureAwait(false);
            return                           _GetDownloadUrlResponseConverter.Convert(httpResponse);
        }

        /// <summary>
        /// Same convert, send and convert-back path as GetUrl. The whole tuple of request, owner
        /// type, owner id and device id goes unchanged to one converter, which builds a single
        /// HttpRequest from all four values. A null HttpRequest means a null result and no network
        /// call.
        /// </summary>
        protected override async Task<SynchronizeContentsResponse>    SynchronizeContents(Tuple<SynchronizerRequest,  Synchronizer.OwnerType        ,Synchronizer.OwnerId       ,Synchronizer.DeviceId> requestParameters, CancellationToken? token)
        {
            HttpRequest   httpRequest  = _SynchronizeContentsRequestConverter.Convert(requestParameters);
            if(httpRequest  == null)
                return null;

            // The nullable token goes to the client as received, so whether a null token means no
            // cancellation depends on the client.
            HttpResponse  httpResponse = null; httpResponse = await _D2goServiceUserAgent.ExecuteRequest(httpRequest,  token).ConfigureAwait(false);
            return                           _SynchronizeContentsResponseConverter.Convert(httpResponse);
        }
         
        /// <summary>
        /// Sends a reservation update for one device. The tuple pairs the update request with the
        /// aliased UsageTracker owner and device identifiers, and the converter builds one
        /// HttpRequest from all four. A null from the converter returns null before any network
        /// call.
        /// </summary>
        protected override async Task<UpdateReservationsForDeviceResponse>    UpdateReservationsForDevice(Tuple<UpdateReservationsForDeviceRequest,  OwnerType     ,OwnerId       ,DeviceId> requestParameters, CancellationToken? token)
        {
            HttpRequest   httpRequest  = _UpdateReservationsForDeviceRequestConverter.Convert(requestParameters);
            if(httpRequest  == null)
                return null;

            HttpResponse  httpResponse = null; httpResponse = await _D2goServiceUserAgent.ExecuteRequest(httpRequest,  token).ConfigureAwait(false);
            return                           _UpdateReservationsForDeviceResponseConverter.Convert(httpResponse);
        }

        /// <summary>
        /// Asks for the reservations of one device, identified only by owner type, owner id and
        /// device id; no separate request object is involved. A null HttpRequest from the converter
        /// ends the call with a null result.
        /// </summary>
        protected override async Task<GetAllDeviceReservationsResponse>    GetAllReservationsForDevice(Tuple<OwnerType, OwnerId, DeviceId> requestParameters, CancellationToken? token)
        {
            HttpRequest   httpRequest  = _GetReservationsForDeviceRequestConverter.Convert(requestParameters);
            if(httpRequest  == null)
                return null;

            // The response converter gets whatever ExecuteRequest returns. Mapping status codes or
            // bodies into GetAllDeviceReservationsResponse is done entirely by that converter, not
            // here.
            HttpResponse  httpResponse = null; httpResponse = await _D2goServiceUserAgent.ExecuteRequest(httpRequest,  token).ConfigureAwait(false);
            return                           _GetReservationsForDeviceResponseConverter.Convert(httpResponse);
        }

        /// <summary>
        /// Asks for all reservations on an account, identified by owner type and owner id alone,
        /// with no device identifier in the tuple. It follows the same path as the other
        /// operations, including the null short-circuit before sending.
        /// </summary>
        protected override async Task<GetAllAccountReservationsResponse>    GetAllReservationsForAccount(Tuple<OwnerType, OwnerId> requestParameters, CancellationToken? token)
        {
            HttpRequest   httpRequest  = _GetAllReservationsForAccountRequestConverter.Convert(requestParameters);
            if(httpRequest  == null)
                return null;

            HttpResponse  httpResponse = null; httpResponse = await _D2goServiceUserAgent.ExecuteRequest(httpRequest,  token).ConfigureAwait(false);
            // The converted value is returned as is. Whether an error response becomes null, an
            // exception or an error object is decided by the account reservations response
            // converter.
            return                           _GetAllReservationsForAccountResponseConverter.Convert(httpResponse);
        }
    }
}
