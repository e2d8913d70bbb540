/*
 * Builds the outgoing HTTP request for retrieving an authenticated user's profiles. The host and
 * scheme come from an asynchronously provided base URI, while the path and request method come
 * from the service description. Headers are added only for the request fields that are set.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.UserProfile.Implementation.OTT.Service;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;

namespace Bellelin.TV.UserProfile.Implementation.OTT.Factory
{
    internal class RetrieveProfilesForAuthenticatedUserHttpRequestFactory
    {
        #region Constructors
        public RetrieveProfilesForAuthenticatedUserHttpRequestFactory(IValueProvider<Uri> baseUriProvider)
        {
            _BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException(nameof(baseUriProvider));
        }
        #endregion

        /// <summary>
        /// Throws for a null request. The base URI is fetched on every call, so a change in the
        /// provider takes effect on the next request.
        /// </summary>
        public async Task<HttpRequest> CreateHttpRequest(Request request, CancellationToken? token = null)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            var baseUri = await _BaseUriProvider.GetValue(token).ConfigureAwait(false);
            var baseUriBuilder = new UriBuilder()
            {
            Host = baseUri.Host,
            Scheme = baseUri.Scheme,
            Path = AuthenticatedUserServiceDescription.RetrieveProfiles.Path
            };
            var uri = baseUriBuilder.Uri;

            var result = new HttpRequest()
                { 
                    RequestMethod = AuthenticatedUserServiceDescription.RetrieveProfiles.RequestMethod,
                    Uri = uri,
                    Headers = CreateHeaders(request)
                };

            return result;
        }

        #region Methods
        /// <summary>
        /// Headers are added in a fixed order: environment, trademark, signal type, then signal.
        /// Null fields are skipped, so a request with none of them set gets an empty header list.
        /// </summary>
        private static IList<HttpHeader> CreateHeaders(Request request)
        {
            var result = new List<HttpHeader>();
            if (request.Environment != null)
            {
              result.Add(new Http.EnvironmentHeader(request.Environment));
            }
            if (request.Trademark != null)
            {
              result.Add(new Http.TrademarkHeader(request.Trademark));
            }
            if (request.SignalType != null)
            {
              result.Add(new Http.SignalTypeHeader(request.SignalType));
            }
            if (request.Signal != null)
            {
              result.Add(new Http.SignalHeader(request.Signal));
            }
            
            return result;
        }
        #endregion

        
        #region Fields
        private readonly IValueProvider<Uri> _BaseUriProvider;
        #endregion
    }
}
