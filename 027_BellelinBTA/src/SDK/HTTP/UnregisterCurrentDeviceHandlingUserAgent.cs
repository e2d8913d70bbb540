/*
 * After each request, this clears the stored cookies when a successful unregister-device call
 * targeted the device this client runs on, which logs that device out. Three checks run in order:
 * a URI match, then a successful status with no error in the parsed response, then a comparison of
 * the device ID parsed from the request's XML payload with the system service's current device ID.
 * The base cookie handling runs afterwards in every case.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.TimeServices;

namespace Bellelin.BTA.SDK.HTTP
{
    public class UnregisterCurrentDeviceHandlingUserAgent : CookieHandlingUserAgent
    {
        protected readonly IReadOnlySystemService _SystemService;


        public UnregisterCurrentDeviceHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieContainer, IReadOnlyTimeService timeService, IReadOnlySystemService systemService)
            : base(httpClient, cookieContainer, timeService)
        {
            _SystemService = systemService ?? throw new ArgumentNullException(nameof(systemService));
        }

        protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
        {
            // The cheap URI and status checks run first, so the request body is decoded and parsed
            // only for successful unregister calls.
            if (IsRequestUnregisterDevice(request) && HasRequestSucceeded(response))
            {
                if (await IsRequestForCurrentDevice(request).ConfigureAwait(false))
                {
                    LogoutOnCurrentDevice();
                }
            }

            return await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
        }

        private bool IsRequestUnregisterDevice(HttpRequest request)
        {
            return request.Uri.ToString().Contains("broker/bta/unregisterDevice");
        }

        private async Task<bool> IsRequestForCurrentDevice(HttpRequest request)
        {
            string currentDeviceId = await _SystemService.CurrentDeviceId().ConfigureAwait(false);
            if (currentDeviceId == null)
            {
                return false;
            }

            var payload = request.Payload;
            if (payload == null)
            {
                return false;
            }

            // The payload is decoded with the encoding from the Content-Type header, falling back
            // to UTF-8, and then parsed as XML. Malformed XML makes XDocument.Parse throw.
            var responseParser = request.GetHeader<ContentTypeHeader>()?.GetEncoding() ?? Encoding.UTF8;
            var requestBodyXml = responseParser.GetString(payload, 0, payload.Length);
            XDocument requestBody = XDocument.Parse(requestBodyXml);

            var parser = new BTADocUnregisterDevice();
            parser = parser.Deserialize(requestBody);

            // string.Equals compares ordinally and case-sensitively, and a null parsed ID gives
            // false.
            return currentDeviceId.Equals(parser.DeviceId);
        }

        private bool HasRequestSucceeded(HttpResponse response)
        {
            if (response.StatusCode.GetClass() != StatusCodeClass.Successful)
            {
                return false;
            }

            var responseParser = new BTAHttpResponseUnregisterDevice(response);

            return !responseParser.IsError;
        }

        private void LogoutOnCurrentDevice()
        {
            CookieStore?.ClearCookies();
        }
    }
}
