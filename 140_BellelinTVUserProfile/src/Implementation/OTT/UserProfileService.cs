/*
 * Carries out OTT profile retrieval: a factory turns the caller's request into an HTTP request
 * using the base URI provider, the injected user agent sends it, and a converter maps the HTTP
 * response to a typed response. The cache-ignoring variant differs only by adding a no-cache
 * Cache-Control header after the factory has built the request. The interface members are
 * implemented explicitly and forward to private async methods, so callers reach them only through
 * IUserProfileService.
 */
using System;
using Bellelin.TV.UserProfile.Http;
using Bellelin.TV.UserProfile.OTT;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.UserProfile.OTT.AuthenticatedUser.RetrieveProfiles;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.TV.UserProfile.Implementation.OTT.Factory;
using Bellelin.TV.UserProfile.Implementation.OTT.Converters;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.UserProfile.Implementation.OTT
{
    internal partial class UserProfileService : IUserProfileService
    {
        /// <summary>
        /// Set from the constructor's UserProfileUserAgent but stored as IHttpClient, the only
        /// capability this class uses from it.
        /// </summary>
        private readonly IHttpClient _UserAgent;
        private readonly RetrieveProfilesForAuthenticatedUserHttpRequestFactory _RetrieveProfilesForAuthenticatedUserHttpRequestFactory;

        public UserProfileService(UserProfileUserAgent userAgent, IValueProvider<Uri> baseUriProvider)
        {
            _UserAgent = userAgent ?? throw new ArgumentNullException(nameof(userAgent));

            // The provider is only handed to the factory, so it is checked here to fail at
            // construction rather than on the first request.
            if (baseUriProvider == null)
                throw new ArgumentNullException(nameof(baseUriProvider));

            _RetrieveProfilesForAuthenticatedUserHttpRequestFactory = new RetrieveProfilesForAuthenticatedUserHttpRequestFactory(baseUriProvider);
        }

        /// <summary>
        /// A null cancellationToken is passed on unchanged to both the factory and the user agent.
        /// </summary>
        private async Task<IResponse> RetrieveProfilesForAuthenticatedUser(Request request, CancellationToken? cancellationToken = null)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            
            // ConfigureAwait(false) keeps continuations off the caller's synchronization context,
            // which avoids deadlocks when callers block on the task.
            var httpRequest = await _RetrieveProfilesForAuthenticatedUserHttpRequestFactory.CreateHttpRequest(request, cancellationToken).ConfigureAwait(false);
            var httpResponse = await _UserAgent.ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            // Turning the HTTP response into a success or error result is left entirely to this
            // converter; no status check happens here.
            return HttpResponseToRetrieveProfilesForAuthenticatedUserResponseConverter.Instance.Convert(httpResponse);
        }
        private async Task<IResponse> RetrieveProfilesForAuthenticatedUserIgnoringCache(Request request, CancellationToken? cancellationToken = null)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var httpRequest = await _RetrieveProfilesForAuthenticatedUserHttpRequestFactory.CreateHttpRequest(request, cancellationToken).ConfigureAwait(false);
            // The header has to be added after the factory returns and before sending, so it joins
            // the headers the factory set and reaches the server.
            httpRequest.Headers.Add(new CacheControlRequestHeader() { NoCache = true});
            var httpResponse = await _UserAgent.ExecuteRequest(httpRequest, cancellationToken).ConfigureAwait(false);
            return HttpResponseToRetrieveProfilesForAuthenticatedUserResponseConverter.Instance.Convert(httpResponse);
        }

        
        Task<IResponse> IUserProfileService.RetrieveProfilesForAuthenticatedUser(Request request, CancellationToken? cancellationToken)
        {
            return RetrieveProfilesForAuthenticatedUser(request, cancellationToken);
        }
        Task<IResponse> IUserProfileService.RetrieveProfilesForAuthenticatedUserIgnoringCache(Request request, CancellationToken? cancellationToken)
        {
            return RetrieveProfilesForAuthenticatedUserIgnoringCache(request, cancellationToken);
        }
        /// <summary>
        /// Forwards the master-account request and token unchanged to
        /// RetrieveProfilesForMasterAccount.
        /// </summary>
        Task<Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles.IResponse> IUserProfileService.RetrieveProfilesForMasterAccount(Bellelin.TV.UserProfile.OTT.MasterAccount.RetrieveProfiles.Request request, CancellationToken? cancellationToken)
        {
            return RetrieveProfilesForMasterAccount(request, cancellationToken);
        }
    }
}
