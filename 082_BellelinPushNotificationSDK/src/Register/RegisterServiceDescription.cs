/*
 * The fixed contract of the register endpoint: a PUT over HTTP/1.1 with JSON in both directions,
 * sent to a path made by appending the application code and the escaped device id to the base URI.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.PushNotification.SDK.Register.Models;
using System;

namespace Bellelin.PushNotification.SDK.Register
{
	internal static class RegisterServiceDescription
	{
		public static Uri Path(Uri baseUri, RegisterRequest parameters)
		{
			// Escaping runs first and dots are then replaced, so "d.1 a" becomes "d_1%20a". A null
			// request gives an empty segment.
			string deviceIdEncodedForUse = parameters != null ? Uri.EscapeUriString(parameters?.DeviceId).Replace('.', '_') : string.Empty;

			// Port -1 makes UriBuilder leave a default port out of the resulting URI.
			UriBuilder uriBuilder = new UriBuilder(baseUri)
			{
				Port = baseUri.IsDefaultPort ? -1 : baseUri.Port
			};

			uriBuilder.Path += $"/application/{parameters?.ApplicationCode}" +
							   $"/device/{deviceIdEncodedForUse}";

			return uriBuilder.Uri;
		}

		public static readonly RequestMethod RequestMethod = RequestMethods.PUT;

		public static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;

		public static readonly string RequestContentType = "application/json";

		public static readonly string ResponseContentType = "application/json";
	}
}
