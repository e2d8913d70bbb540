/*
 * Exposes the broker's social operations, such as getting friends and networks, linking and
 * unlinking networks, and adding recommendations, ratings and check-ins, as async methods on one
 * service. Each operation follows the same path: reject null parameters, run IValidatable
 * validation if the parameters support it, build the request for a fixed broker route while
 * getting the HTTP client from its provider, then execute the request and wrap the raw response in
 * an operation-specific result type. The service shares only the inherited client and base URI
 * providers, so calls do not depend on each other's order.
 */
using System;
using Selberio.Core;
using Selberio.Core.DataStructures;
using Selberio.Core.HTTP1_1;
using Selberio.Core.HTTP1_1.Parsers;
using Selberio.Core.HTTP1_1.TaskBased;
using Selberio.Core.HTTP1_1.Validators;
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased.SocialService
{
    public class SocialService
    : BTABaseService
    {
        /// <summary>
        /// Wraps a fixed client and base URI in value providers and hands them to the
        /// provider-based constructor.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public SocialService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient), new ValueProvider<Uri>(baseUri))
        {
        }

        /// <summary>
        /// The base class keeps both providers; each call reads them again, so a provider can
        /// return a different client or URI over time.
        /// </summary>
        public SocialService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        /// <summary>
        /// Fetches social data through broker/bta/getSocial; the steps below are repeated in each
        /// later method, with only the parameter type, service description, route and result type
        /// changing.
        /// </summary>
        public virtual async Task<GetSocialResult> GetSocial(GetSocialRequestParameters requestParameters)
        {
            // The null check comes first so that a missing argument fails before any request or
            // client work starts.
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            // Validate returning false stops the call with ArgumentException before anything is
            // sent.
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            // The request is built from the method description, the base URI provider, the
            // relative route and the parameters; it is started as a task so it can overlap with
            // getting the client.
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetSocial_Method, this.BaseUriProvider, "broker/bta/getSocial", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            // Waiting on both tasks together means neither .Result access below blocks, and a
            // failure in either task is rethrown here.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // The raw HttpResponse is awaited from the client and passed straight to the result
            // constructor, which does the typed conversion.
            return new GetSocialResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Requests the friends list through broker/bta/getFriends and returns it wrapped in
        /// GetFriendsResult.
        /// </summary>
        public virtual async Task<GetFriendsResult> GetFriends(GetFriendsRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetFriends_Method, this.BaseUriProvider, "broker/bta/getFriends", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new GetFriendsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Requests the social networks through broker/bta/getSocialNetworks and wraps the response
        /// in GetSocialNetworksResult.
        /// </summary>
        public virtual async Task<GetSocialNetworksResult> GetSocialNetworks(GetSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetSocialNetworks_Method, this.BaseUriProvider, "broker/bta/getSocialNetworks", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new GetSocialNetworksResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Takes LinkUserRequestParameters, sends them to broker/bta/linkSocialNetworks and returns
        /// a LinkSocialNetworkResult.
        /// </summary>
        public virtual async Task<LinkSocialNetworkResult> LinkSocialNetworks(LinkUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.LinkSocialNetworks_Method, this.BaseUriProvider, "broker/bta/linkSocialNetworks", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new LinkSocialNetworkResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends the unlink request to broker/bta/unlinkSocialNetworks and wraps the reply in
        /// UnlinkSocialNetworksResult.
        /// </summary>
        public virtual async Task<UnlinkSocialNetworksResult> UnlinkSocialNetworks(UnlinkSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UnlinkSocialNetworks_Method, this.BaseUriProvider, "broker/bta/unlinkSocialNetworks", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new UnlinkSocialNetworksResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends network updates to broker/bta/updateSocialNetworks; validation and the concurrent
        /// request and client setup work as in GetSocial.
        /// </summary>
        public virtual async Task<UpdateSocialNetworksResult> UpdateSocialNetworks(UpdateSocialNetworksRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UpdateSocialNetworks_Method, this.BaseUriProvider, "broker/bta/updateSocialNetworks", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new UpdateSocialNetworksResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Posts a social recommendation to broker/bta/addSocialReco and wraps the response in
        /// AddSocialRecoResult.
        /// </summary>
        public virtual async Task<AddSocialRecoResult> AddSocialReco(AddSocialRecoRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddSocialReco_Method, this.BaseUriProvider, "broker/bta/addSocialReco", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new AddSocialRecoResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Posts a social rating to broker/bta/addSocialRating and returns the wrapped
        /// AddSocialRatingResult.
        /// </summary>
        public virtual async Task<AddSocialRatingResult> AddSocialRating(AddSocialRatingRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddSocialRating_Method, this.BaseUriProvider, "broker/bta/addSocialRating", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new AddSocialRatingResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Posts a check-in to broker/bta/addSocialCheckin and returns AddSocialCheckinResult.
        /// </summary>
        public virtual async Task<AddSocialCheckinResult> AddSocialCheckin(AddSocialCheckinRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.AddSocialCheckin_Method, this.BaseUriProvider, "broker/bta/addSocialCheckin", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new AddSocialCheckinResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Sends the friends list update to broker/bta/updateFriendsList; invalid parameters throw
        /// before the client is requested.
        /// </summary>
        public virtual async Task<UpdateFriendsListResult> UpdateFriendsList(UpdateFriendsListRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UpdateFriendsList_Method, this.BaseUriProvider, "broker/bta/updateFriendsList", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new UpdateFriendsListResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }

        /// <summary>
        /// Requests social apps through broker/bta/getSocialApps and wraps the response in
        /// GetSocialAppsResult.
        /// </summary>
        public virtual async Task<GetSocialAppsResult> GetSocialApps(GetSocialAppsRequestParameters requestParameters)
        {
            if (requestParameters == null)
                throw new ArgumentNullException("requestParameters");

            var isValid = (requestParameters as IValidatable)?.Validate();
            if (!isValid.GetValueOrDefault(true))
                throw new ArgumentException("Invalid argument", "requestParameters");

            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetSocialApps_Method, this.BaseUriProvider, "broker/bta/getSocialApps", requestParameters, "xml");
            var getHttpClientTask = this.HttpClientProvider.GetValue();

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return new GetSocialAppsResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result).ConfigureAwait(false));
        }
   }
}
