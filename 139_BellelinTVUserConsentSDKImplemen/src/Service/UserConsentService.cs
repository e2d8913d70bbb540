/*
 * Turns consent requests into HTTP calls against a service URL and turns the HTTP replies back
 * into typed responses. Each of the three operations takes the same path: the URL provider is
 * awaited, the request and URL are paired for a request converter, the user agent executes the
 * resulting request, and a response converter builds the result. A call that fails with a
 * WebException wrapping an IOException two levels deep is sent once more, and any other failure
 * propagates. All collaborators are injected once through the constructor and are never replaced
 * afterwards.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserConsent.SDK.Implementation.Service
{
    /// <summary>
    /// Public callers reach the operations only through IUserConsentService, because the operation
    /// methods are protected and the converters are internal.
    /// </summary>
    public class UserConsentService : IUserConsentService
    {
        /// <summary>
        /// Each of the eight dependencies is checked in parameter order, so when several are null
        /// the ArgumentNullException names the first one in the list.
        /// </summary>
        internal UserConsentService
        (
            Http.UserAgents.UserConsentServiceUserAgent httpClient,
            IValueProvider<Uri> serviceUrlProvider,
            IConverter<Tuple<GetConsentRequest, Uri>, HttpRequest> getConsentRequestConverter,
            IConverter<Tuple<GetConsentsRequest, Uri>, HttpRequest> getConsentsRequestConverter,
            IConverter<Tuple<UpdateConsentRequest, Uri>, HttpRequest> updateConsentRequestConverter,
            IConverter<HttpResponse, GetConsentResponse> getConsentResponseConverter,
            IConverter<HttpResponse, GetConsentsResponse> getConsentsResponseConverter,
            IConverter<HttpResponse, UpdateConsentResponse> updateConsentResponseConverter)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            ServiceUrlProvider = serviceUrlProvider ?? throw new ArgumentNullException(nameof(serviceUrlProvider));
            GetConsentRequestConverter = getConsentRequestConverter ?? throw new ArgumentNullException(nameof(getConsentRequestConverter));
            GetConsentsRequestConverter = getConsentsRequestConverter ?? throw new ArgumentNullException(nameof(getConsentsRequestConverter));
            UpdateConsentRequestConverter = updateConsentRequestConverter ?? throw new ArgumentNullException(nameof(updateConsentRequestConverter));
            GetConsentResponseConverter = getConsentResponseConverter ?? throw new ArgumentNullException(nameof(getConsentResponseConverter));
            GetConsentsResponseConverter = getConsentsResponseConverter ?? throw new ArgumentNullException(nameof(getConsentsResponseConverter));
            UpdateConsentResponseConverter = updateConsentResponseConverter ?? throw new ArgumentNullException(nameof(updateConsentResponseConverter));
        }
        
        /// <summary>
        /// The properties are get-only and set only by the constructor, but being virtual, a
        /// subclass can override any of them to supply a different collaborator to every operation.
        /// </summary>
        protected virtual Http.UserAgents.UserConsentServiceUserAgent HttpClient { get; }
        
        protected virtual IValueProvider<Uri> ServiceUrlProvider { get; }
        
        protected virtual IConverter<Tuple<GetConsentRequest, Uri>, HttpRequest> GetConsentRequestConverter { get; }
        
        protected virtual IConverter<Tuple<GetConsentsRequest, Uri>, HttpRequest> GetConsentsRequestConverter { get; }
        
        protected virtual IConverter<Tuple<UpdateConsentRequest, Uri>, HttpRequest> UpdateConsentRequestConverter { get; }
        
        protected virtual IConverter<HttpResponse, GetConsentResponse> GetConsentResponseConverter { get; }
        
        protected virtual IConverter<HttpResponse, GetConsentsResponse> GetConsentsResponseConverter { get; }
        
        protected virtual IConverter<HttpResponse, UpdateConsentResponse> UpdateConsentResponseConverter { get; }

        /// <summary>
        /// The service URL is fetched from the provider on each conversion rather than stored, so
        /// every request is built with whatever URI the provider yields at that moment.
        /// </summary>
        internal async Task<HttpRequest> ConvertGetConsentRequest(GetConsentRequest getConsentRequest)
        {
            Uri serviceUrl = await ServiceUrlProvider.GetValue().ConfigureAwait(false);
            return GetConsentRequestConverter.Convert(new Tuple<GetConsentRequest, Uri>(getConsentRequest, serviceUrl));
        }

        internal async Task<HttpRequest> ConvertGetConsentsRequest(GetConsentsRequest getConsentsRequest)
        {
            Uri serviceUrl = await ServiceUrlProvider.GetValue().ConfigureAwait(false);
            return GetConsentsRequestConverter.Convert(new Tuple<GetConsentsRequest, Uri>(getConsentsRequest, serviceUrl));
        }

        internal async Task<HttpRequest> ConvertUpdateConsentRequest(UpdateConsentRequest updateConsentRequest)
        {
            Uri serviceUrl = await ServiceUrlProvider.GetValue().ConfigureAwait(false);
            return UpdateConsentRequestConverter.Convert(new Tuple<UpdateConsentRequest, Uri>(updateConsentRequest, serviceUrl));
        }

        /// <summary>
        /// Response conversion is synchronous, and anything the converter throws for an unexpected
        /// response reaches the caller unchanged.
        /// </summary>
        internal GetConsentResponse ConvertGetConsentResponse(HttpResponse httpResponse)
        {
            return GetConsentResponseConverter.Convert(httpResponse);
        }

        internal GetConsentsResponse ConvertGetConsentsResponse(HttpResponse httpResponse)
        {
            return GetConsentsResponseConverter.Convert(httpResponse);
        }

        internal UpdateConsentResponse ConvertUpdateConsentResponse(HttpResponse httpResponse)
        {
            return UpdateConsentResponseConverter.Convert(httpResponse);
        }

        /// <summary>
        /// The cancellation token reaches only the HTTP execution, so fetching the URL and
        /// converting the request cannot be cancelled through it.
        /// </summary>
        protected virtual async Task<GetConsentResponse> GetConsent(GetConsentRequest getConsentRequest, CancellationToken? cancellationToken = null)
        {
            HttpRequest httpRequest = await this.ConvertGetConsentRequest(getConsentRequest).ConfigureAwait(false);

            // Both the try and the catch either assign this or throw, so it is never null when
            // converted below unless the client itself returned null.
            HttpResponse httpResponse = null;
            try
            {
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }
            catch (WebException webException) when (webException.InnerException?.InnerException is System.IO.IOException)
            {
                // The filter uses null-conditional access, so a WebException without an inner
                // exception does not match and propagates. Only one retry happens, reusing the
                // same request object, and a failure of this second attempt is not caught.
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }

            return this.ConvertGetConsentResponse(httpResponse);
        }

        /// <summary>
        /// Follows the same build, execute, single retry, convert sequence as GetConsent, with the
        /// plural request and response converters.
        /// </summary>
        protected virtual async Task<GetConsentsResponse> GetConsents(GetConsentsRequest getConsentsRequest, CancellationToken? cancellationToken = null)
        {
            HttpRequest httpRequest = await this.ConvertGetConsentsRequest(getConsentsRequest).ConfigureAwait(false);

            HttpResponse httpResponse = null;
            try
            {
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }
            catch (WebException webException) when (webException.InnerException?.InnerException is System.IO.IOException)
            {
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }

            return this.ConvertGetConsentsResponse(httpResponse);
        }

        /// <summary>
        /// Uses the same pattern again. The update request is sent a second time after an
        /// IOException, whether or not the server handled the first attempt.
        /// </summary>
        protected virtual async Task<UpdateConsentResponse> UpdateConsent(UpdateConsentRequest updateConsentRequest, CancellationToken? cancellationToken = null)
        {
            HttpRequest httpRequest = await this.ConvertUpdateConsentRequest(updateConsentRequest).ConfigureAwait(false);

            HttpResponse httpResponse = null;
            try
            {
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }
            catch (WebException webException) when (webException.InnerException?.InnerException is System.IO.IOException)
            {
                httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            }

            return this.ConvertUpdateConsentResponse(httpResponse);
        }

        /// <summary>
        /// Each explicit interface member forwards to its protected virtual counterpart, so calls
        /// through the interface reach any subclass override.
        /// </summary>
        Task<GetConsentsResponse> IUserConsentService.GetConsents(GetConsentsRequest request, CancellationToken? cancellationToken)
            => GetConsents(request, cancellationToken);

        Task<GetConsentResponse> IUserConsentService.GetConsent(GetConsentRequest request, CancellationToken? cancellationToken)
            => GetConsent(request, cancellationToken);

        Task<UpdateConsentResponse> IUserConsentService.UpdateConsent(UpdateConsentRequest request, CancellationToken? cancellationToken)
            => UpdateConsent(request, cancellationToken);
    }
}
