/*
 * Turns a service-description key into a configured HTTP request. CreateRequest looks up the path,
 * verb, Accept and Content-Type stored under that key plus each suffix, then resolves the path
 * against the endpoint and wraps the web request. It then adds three app headers, whose names come
 * from the service description and whose values come from the settings. It throws when any of
 * those values is missing.
 */
using System;
using System.Net;

using Selberio.Core;

namespace Selberio.Authentication.SelberioConnect
{
	public interface IRequestFactory
	{
		IRequest CreateRequest(Uri endPoint, string methodName, params string[] uriFormatters);
	}

	public class RequestFactory : IRequestFactory
	{
		/// <summary>
		/// All three values are read and checked before any header is set, so a missing setting
		/// throws without leaving the request with only some of its headers.
		/// </summary>
		private static void AddXOneGiniHeaders(Request request)
		{
			string headerAppIdentifier = null;
			string headerAppPlatform = null;
			string headerAppVersion = null;

			if (Selberio.Core.Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier))
			{
				headerAppIdentifier = Selberio.Core.Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier];
			}
			if (Selberio.Core.Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform))
			{
				headerAppPlatform = Selberio.Core.Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform];
			}
			if (Selberio.Core.Settings.Current.ContainsKey(ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion))
			{
				headerAppVersion = Selberio.Core.Settings.Current[ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion];
			}

			if (headerAppIdentifier == null)
			{
				throw new InvalidOperationException(String.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppIdentifier));
			}
			if (headerAppPlatform == null)
			{
				throw new InvalidOperationException(String.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppPlatform));
			}
			if (headerAppVersion == null)
			{
				throw new InvalidOperationException(String.Format("The value for '{0}' is missing or invalid in the Selberio.Core.Settings.Current object.", ServiceDescription.KeyNameoAuth2HeaderValueOneGiniAppVersion));
			}

			request.SetHeader(
				ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppIdentifier],
				headerAppIdentifier);
			request.SetHeader(
				ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppPlatform],
				headerAppPlatform);
			request.SetHeader(
				ServiceDescriptor.Current[ServiceDescription.KeyNameoAuth2HeaderOneGiniAppVersion],
				headerAppVersion);
		}
	

		public IRequest CreateRequest(Uri endPoint, string methodName, params string[] uriFormatters)
		{
			// Because of params, a call with no extra arguments passes an empty array rather than
			// null, so String.Format still runs and leaves a path without placeholders unchanged.
			// Example: the validation path with the argument "svc" becomes "/tb/html/proxy/svc".
			var uri = (uriFormatters == null ?
				ServiceDescriptor.Current[methodName + ServiceDescription.SuffixUri] :
				String.Format(ServiceDescriptor.Current[methodName + ServiceDescription.SuffixUri], uriFormatters)
			);
			var method = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixMethod];
			var accept = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixAccept];
			var contentType = ServiceDescriptor.Current[methodName + ServiceDescription.SuffixContentType];

			var httpRequest = (HttpWebRequest)WebRequest.Create(new Uri(endPoint, uri));

			httpRequest.Method = method;
			httpRequest.Accept = accept;
			httpRequest.ContentType = contentType;
			
			Request result = new Request(httpRequest);

			// Headers are added here, so a configuration error surfaces from CreateRequest itself,
			// before the caller executes anything.
			AddXOneGiniHeaders(result);

			return result;
		}

	}
}
