/*
 * Sends the social endpoints of the service over HTTP, one virtual async method per endpoint, all
 * taking the same path. Each method rejects a null parameter object, then rejects it if either of
 * the two validation interfaces it may implement reports it invalid. It then has the shared
 * request factory build a request from the endpoint's service description, the base URI provider,
 * a relative path under broker/bta and the "xml" format. The request is sent through the shared
 * HttpClient, and the raw response is wrapped in the endpoint's result type. The methods keep no
 * state of their own and do not look at the response status.
 */
using Selberio.Core;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Validation;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased.SocialService
{
    internal class SocialService : BTABaseService
    {
        /// <summary>
        /// Hands the three dependencies to BTABaseService unchanged; this constructor adds no null
        /// checks of its own.
        /// </summary>
        internal SocialService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {
        }

        /// <summary>
        /// Fetches social data from broker/bta/getSocial. Because the method is async, the argument
        /// exceptions below are stored in the returned task instead of being thrown at the call, so
        /// callers see them only when awaiting.
        /// </summary>
        public virtual async Task<GetSocialResult> GetSocial(GetSocialRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            // Two unrelated validation interfaces are checked in turn: an object implementing both
            // must pass both, and one implementing neither is sent without any validation.
            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // This interface's check is Validate while the other's is IsValid; both failures give
            // the same ArgumentException.
            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // The factory receives the base URI provider itself rather than a resolved Uri,
            // together with the relative path and the "xml" format; ConfigureAwait(false) keeps
            // the continuation off the caller's synchronization context.
            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.GetSocial_Method, BaseUriProvider, "broker/bta/getSocial", requestParameters, "xml").ConfigureAwait(false);

            // Failures from building or sending the request are not caught here and surface
            // through the returned task.
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            // The raw response is wrapped whatever its status; no check happens in this method.
            return new GetSocialResult(httpResponse);
        }

        /// <summary>
        /// Reads the friend list through broker/bta/getFriends, following the same steps as
        /// GetSocial.
        /// </summary>
        public virtual async Task<GetFriendsResult> GetFriends(GetFriendsRequestParameters requestParameters)
        {
            // Needed because both 'is' tests below are false for null, so without it a null
            // argument would skip validation and reach the factory.
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.GetFriends_Method, BaseUriProvider, "broker/bta/getFriends", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            // No parsing happens here; the raw response is passed whole to GetFriendsResult.
            return new GetFriendsResult(httpResponse);
        }

        /// <summary>
        /// Lists social networks via broker/bta/getSocialNetworks; apart from the description
        /// entry, path and result type it matches GetSocial.
        /// </summary>
        public virtual async Task<GetSocialNetworksResult> GetSocialNetworks(GetSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // The path and the ServiceDescription entry are chosen per endpoint and appear only in
            // this call, so they are the parts to edit for this endpoint.
            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.GetSocialNetworks_Method, BaseUriProvider, "broker/bta/getSocialNetworks", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new GetSocialNetworksResult(httpResponse);
        }

        /// <summary>
        /// Links social networks via broker/bta/linkSocialNetworks; the parameter is
        /// LinkUserRequestParameters and the result LinkSocialNetworkResult, whose names differ
        /// from the method name.
        /// </summary>
        public virtual async Task<LinkSocialNetworkResult> LinkSocialNetworks(LinkUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.LinkSocialNetworks_Method, BaseUriProvider, "broker/bta/linkSocialNetworks", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new LinkSocialNetworkResult(httpResponse);
        }

        /// <summary>
        /// Unlinks social networks via broker/bta/unlinkSocialNetworks, with the same null,
        /// validation, build, send and wrap steps as the others.
        /// </summary>
        public virtual async Task<UnlinkSocialNetworksResult> UnlinkSocialNetworks(UnlinkSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            // Validation happens before any request is built, so an invalid object causes no
            // network traffic.
            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.UnlinkSocialNetworks_Method, BaseUriProvider, "broker/bta/unlinkSocialNetworks", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new UnlinkSocialNetworksResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/updateSocialNetworks and returns UpdateSocialNetworksResult, following
        /// the shared steps.
        /// </summary>
        public virtual async Task<UpdateSocialNetworksResult> UpdateSocialNetworks(UpdateSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.UpdateSocialNetworks_Method, BaseUriProvider, "broker/bta/updateSocialNetworks", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new UpdateSocialNetworksResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/addSocialReco with AddSocialRecoRequestParameters and wraps the
        /// response in AddSocialRecoResult.
        /// </summary>
        public virtual async Task<AddSocialRecoResult> AddSocialReco(AddSocialRecoRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // Like every method here, it passes the same "xml" format string to the factory.
            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.AddSocialReco_Method, BaseUriProvider, "broker/bta/addSocialReco", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new AddSocialRecoResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/addSocialRating and returns AddSocialRatingResult.
        /// </summary>
        public virtual async Task<AddSocialRatingResult> AddSocialRating(AddSocialRatingRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // A failure here gives the same message as the other check, so the message alone does
            // not tell which interface rejected the object.
            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.AddSocialRating_Method, BaseUriProvider, "broker/bta/addSocialRating", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new AddSocialRatingResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/addSocialCheckin and returns AddSocialCheckinResult.
        /// </summary>
        public virtual async Task<AddSocialCheckinResult> AddSocialCheckin(AddSocialCheckinRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.AddSocialCheckin_Method, BaseUriProvider, "broker/bta/addSocialCheckin", requestParameters, "xml").ConfigureAwait(false);

            // The response is awaited before wrapping, so the returned task completes only after
            // the HTTP exchange finishes or fails.
            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new AddSocialCheckinResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/updateFriendsList and returns UpdateFriendsListResult.
        /// </summary>
        public virtual async Task<UpdateFriendsListResult> UpdateFriendsList(UpdateFriendsListRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.UpdateFriendsList_Method, BaseUriProvider, "broker/bta/updateFriendsList", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            return new UpdateFriendsListResult(httpResponse);
        }

        /// <summary>
        /// Calls broker/bta/getSocialApps and returns GetSocialAppsResult; like the rest, it is
        /// virtual and can be overridden.
        /// </summary>
        public virtual async Task<GetSocialAppsResult> GetSocialApps(GetSocialAppsRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException(nameof(requestParameters));
            }

            if (requestParameters is Bellelin.Core.Validation.IValidatable && !((Bellelin.Core.Validation.IValidatable)requestParameters).IsValid())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            if (requestParameters is Selberio.Core.IValidatable && !((Selberio.Core.IValidatable)requestParameters).Validate())
            {
                throw new ArgumentException("Invalid argument", nameof(requestParameters));
            }

            // The relative path has no leading slash; joining it to the base URI is done inside
            // the request factory.
            var _httpRequest = await RequestFactory.CreateRequest(ServiceDescription.GetSocialApps_Method, BaseUriProvider, "broker/bta/getSocialApps", requestParameters, "xml").ConfigureAwait(false);

            var httpResponse = await ((IHttpClient)HttpClient).ExecuteRequest(_httpRequest).ConfigureAwait(false);

            // Last step of every method: the result is built from the response, and any exception
            // from that constructor also ends up in the returned task.
            return new GetSocialAppsResult(httpResponse);
        }
    }
}
