using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.HTTP;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
	/// <summary>
	/// Implementation of the <see cref="IRequestFactory"/> specific for BTA requests.
	/// </summary>
	internal class BTARequestFactory : IRequestFactory
	{
		/// <summary>
		/// Creates a fully valid and ready-to-process HTTP request.
		/// </summary>
		/// <param name="requestMethod">The HTTP method of the request (e.g. GET, POST, PUT).</param>
		/// <param name="baseUriProvider">The base URI. Always used as root address of the request.</param>
		/// <param name="relativeUri">The relative URI of the request.</param>
		/// <param name="requestParameters">The request parameter set, which may hold many aspects of requests (e.g. query parameters).</param>
		/// <param name="contentSubType">The content sub-type (generic) of the request (e.g. json, XML, text, html).
		/// The content type will be set to "application/{subType}".</param>
		/// <param name="cancellationToken">The synchronization token one may use to cancel the request.</param>
		/// <returns>The fully valid HTTP request.</returns>
		async Task<HttpRequest> IRequestFactory.CreateRequest(RequestMethod requestMethod, IValueProvider<Uri> baseUriProvider, string relativeUri, BTARequestParameters requestParameters, string contentSubType, CancellationToken? cancellationToken)
		{
			// The base URI task is started first and awaited only at the end, so the body and
			// headers are built while the base URI is still being fetched.
			var uriBuilder = BuildUri(baseUriProvider, relativeUri, requestParameters, cancellationToken);

			var returnValue = new HttpRequest
			{
				RequestMethod = requestMethod,
				Headers = new List<HttpHeader>()
			};

			// An empty body string leaves the request with no payload and no content type header
			// at all.
			if (requestParameters.ToBodyString().Length > 0)
			{
				// The body string is computed a second time here; both calls must yield the same
				// text for the check above to match what is sent.
				PopulateBodyString(returnValue, requestParameters.ToBodyString(), contentSubType);
			}

			// Populate the HTTP request instance with Geolocation.
			if (requestParameters.Geolocation != null)
				PopulateGeoHeader(returnValue, requestParameters.Geolocation);

			// Any failure or cancellation from the base URI provider surfaces here, after the
			// headers are already built, and no request is returned.
			returnValue.Uri = await uriBuilder.ConfigureAwait(false);

			return returnValue;
		}

		/// <summary>
		/// Builds the request URI from the base URI, the relative URI and the query string of the request parameters.
		/// </summary>
		private async Task<Uri> BuildUri(IValueProvider<Uri> baseUriProvider, string relativeUri, BTARequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// A null parameter set gives a null query string here, which the next line turns into
			// no query part.
			var queryString = requestParameters?.ToQueryString();
			// For example, a query string "a=1" and relative URI "broker/bta/getURL" give
			// "broker/bta/getURL?a=1".
			queryString = string.IsNullOrEmpty(queryString) ? string.Empty : "?" + queryString;

			// The relative part is resolved against the base per Uri rules, so whether the base
			// ends in a slash decides if its last path segment is kept.
			return new Uri(await baseUriProvider.GetValue(cancellationToken).ConfigureAwait(false), relativeUri + queryString);
		}

		/// <summary>
		/// Populates a given <see cref="HttpRequest"/> instance with a body string.
		/// The content type sub-type is derived from the given parameter, the expected encoding is Utf-8.
		/// </summary>
		/// <param name="request">The instance to populate.</param>
		/// <param name="payload">The body string.</param>
		/// <param name="contentSubType">The content type sub-type (generic) to apply to the to the request (e.g. json, XML, text, html).
		/// The content type will be set to "application/{subType}".</param>
		private void PopulateBodyString(HttpRequest request, string payload, string contentSubType)
		{
			Encoding encoding = Encoding.UTF8;

			// The charset added below is taken from this same encoding, so the declared charset
			// always matches the bytes.
			request.Payload = encoding.GetBytes(payload);

			// Try to find a content type header field.
			var contentTypeHeader = request.GetHeader<ContentTypeHeader>();

			// When not found, create a new empty one.
			if (contentTypeHeader == null)
			{
				// The header is created only when none exists, so a request never carries two
				// content type headers.
				contentTypeHeader = new ContentTypeHeader();
				request.Headers.Add(contentTypeHeader);
			}

			// Set the content type to "application/{subType}".
			contentTypeHeader.MediaType.Type = "application";
			// With contentSubType "xml" the media type becomes "application/xml".
			contentTypeHeader.MediaType.SubType = contentSubType;

			// Get a hold on the parameters collection.
			var typeParameters = new List<Tuple<string, string>>();
			// Parameters already on the header are copied first, so the charset is appended to
			// them rather than replacing them.
			if (contentTypeHeader.MediaType.Parameters != null)
			{
				// An existing charset parameter is not removed, so calling this twice on one
				// request would list charset twice.
				typeParameters.AddRange(contentTypeHeader.MediaType.Parameters);
			}

			// Update/set the new parameter.
			typeParameters.Add(new Tuple<string, string>("charset", encoding.WebName));

			// Apply the updated/fixed parameter collection.
			contentTypeHeader.MediaType.Parameters = typeParameters;
		}

		/// <summary>
		/// Populates a given <see cref="HttpRequest"/> instance with a geolocation header.
		/// </summary>
		private void PopulateGeoHeader(HttpRequest request, Geolocation geolocation)
		{
			// The request is only searched for an existing geolocation header, so at most one is
			// ever added.
			var geoLocationheader = request.GetHeader<GeolocationHeader>();

			if (geoLocationheader == null)
			{
				geoLocationheader = new GeolocationHeader();
				request.Headers.Add(geoLocationheader);
			}

			// An existing header has its location overwritten; the last call wins.
			geoLocationheader.Geolocation = geolocation;
		}
	}
}
