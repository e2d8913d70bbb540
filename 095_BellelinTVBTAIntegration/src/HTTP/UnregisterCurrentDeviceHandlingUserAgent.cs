/*
 * Extends the cookie-handling user agent so that a successful unregister-device request for this
 * device clears its cookie store. After each request it checks the URI, then the HTTP status and
 * the BTA error flag. Only then does it parse the XML payload and compare its device id with the
 * one the system service reports, before handing the response to the base agent.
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

#nullable enable
namespace Bellelin.TV.BTAIntegration.HTTP
{
	public class UnregisterCurrentDeviceHandlingUserAgent : CookieHandlingUserAgent
	{
		protected readonly IReadOnlySystemService _SystemService;

		public UnregisterCurrentDeviceHandlingUserAgent(IHttpClient httpClient, ICookieStore cookieContainer, IReadOnlyTimeService timeService, IReadOnlySystemService systemService) : base(httpClient, cookieContainer, timeService)
		{
			_SystemService = systemService ?? throw new ArgumentNullException(nameof(systemService));
		}

		protected override async Task<HttpResponse> OnAfterExecutingRequestAsync(HttpRequest request, HttpResponse response, CancellationToken? token)
		{
			// The checks short-circuit in this order, so the device id is fetched and the payload
			// parsed only for successful unregister requests.
			if (IsRequestUnregisterDevice(request) && HasRequestSucceeded(response) && await IsRequestForCurrentDevice(request).ConfigureAwait(false))
			{
				LogoutOnCurrentDevice();
			}

			return await base.OnAfterExecutingRequestAsync(request, response, token).ConfigureAwait(false);
		}

		private bool IsRequestUnregisterDevice(HttpRequest request)
		{
			return request.Uri.ToString().Contains("broker/bta/unregisterDevice");
		}


		private async Task<bool> IsRequestForCurrentDevice(HttpRequest request)
		{
			var currentDeviceId = await _SystemService.CurrentDeviceId().ConfigureAwait(false);
			if (currentDeviceId == null)
			{
				return false;
			}

			if (request.Payload == null)
			{
				return false;
			}

			// The payload is decoded with the charset from the Content-Type header, falling back
			// to UTF-8 when none is given.
			var encoding = request.GetHeader<ContentTypeHeader>()?.GetEncoding() ?? Encoding.UTF8;
			var doc = XDocument.Parse(encoding.GetString(request.Payload, 0, request.Payload.Length));
			var readUnregisteredDevice = new BTADocUnregisterDevice().Deserialize(doc);

			return currentDeviceId.Equals(readUnregisteredDevice.DeviceId);
		}


		
		private bool HasRequestSucceeded(HttpResponse response)
		{
			if (response.StatusCode.GetClass() != StatusCodeClass.Successful)
			{
				return false;
			}
			
			// A 2xx status is not enough: the BTA response body can still report an error, in
			// which case the cookies are kept.
			var btaResponse = new BTAHttpResponseUnregisterDevice(response);
			
			return !btaResponse.IsError;
		}


		#region SideEffects

		private void LogoutOnCurrentDevice()
		{
			CookieStore?.ClearCookies();
		}

		#endregion
	}
}
