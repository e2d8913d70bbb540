/*
 * Sends six user-management requests (account info, user lookup, creation, linking, unlinking and
 * task lookup) and wraps each HTTP reply in its own typed result. All six methods share one
 * sequence: null check, validation when the parameters support it, concurrent request building and
 * HTTP client lookup, one await on both, then request execution. Each call asks the client
 * provider for a client again rather than keeping one here. The obsolete constructor only wraps
 * fixed values in providers.
 */
using System;
using System.Threading.Tasks;
using Selberio.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services.TaskBased
{
    public class UserInformationManagementService : BTABaseService
    {
        /// <summary>
        /// Wraps the fixed client and URI in ValueProvider instances and chains to the
        /// provider-based constructor, so both end in the same base setup.
        /// </summary>
        [Obsolete("Use constructor with IValueProvider<T> instead.")]
        public UserInformationManagementService(IHttpClient httpClient, Uri baseUri)
            : this(new ValueProvider<IHttpClient>(httpClient),
                new ValueProvider<Uri>(baseUri))
        {
        }

        public UserInformationManagementService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }



        public virtual async Task<GetUserAccountInfoResult> GetUserAccountInfo(GetUserAccountInfoRequestParameters requestParameters)
        {
            // The null check runs before any task starts, so a null argument never reaches the
            // factory or the client provider.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // For a parameter object that is not IValidatable, the as-cast and null-conditional
            // yield null, and null == false is false, so validation is skipped rather than
            // failing.
            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            // Building starts without awaiting, so it overlaps with the client lookup on the next
            // line.
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetUserAccountInfo_Method, BaseUriProvider, @"broker/bta/getUserAccountInfo", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            // A fault in either task is rethrown from this await, before ExecuteRequest runs. On
            // success both tasks are complete.
            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            // Result returns immediately on the completed tasks. The response is awaited with
            // ConfigureAwait(false) and then wrapped.
            return
                new GetUserAccountInfoResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Same sequence as GetUserAccountInfo, with GetUserRequestParameters and the getUser path.
        /// </summary>
        public virtual async Task<GetUserResult> GetUser(GetUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetUser_Method, BaseUriProvider, @"broker/bta/getUser", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetUserResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// A failure in request building or client lookup surfaces from the WhenAll await, so no
        /// create request is sent.
        /// </summary>
        public virtual async Task<CreateUserResult> CreateUser(CreateUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.CreateUser_Method, BaseUriProvider, @"broker/bta/createUser", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new CreateUserResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Link and unlink differ only in descriptor, path and result type. Both pass null as the
        /// last argument to the factory and to ExecuteRequest, as every method here does.
        /// </summary>
        public virtual async Task<LinkUserResult> LinkUser(LinkUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.LinkUser_Method, BaseUriProvider, @"broker/bta/linkUser", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new LinkUserResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        public virtual async Task<UnlinkUserResult> UnlinkUser(UnlinkUserRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.UnlinkUser_Method, BaseUriProvider, @"broker/bta/unlinkUser", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new UnlinkUserResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }

        /// <summary>
        /// Last of the six methods, following the same sequence with the getTask path and
        /// GetTaskResult.
        /// </summary>
        public virtual async Task<GetTaskResult> GetTask(GetTaskRequestParameters requestParameters)
        {
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            if ((requestParameters as IValidatable)?.Validate() == false)
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }
            var createRequestTask = RequestFactory.CreateRequest(ServiceDescription.GetTask_Method, BaseUriProvider, @"broker/bta/getTask", requestParameters, "xml", null);

            var getHttpClientTask = HttpClientProvider.GetValue(null);

            await Task.WhenAll(createRequestTask, getHttpClientTask).ConfigureAwait(false);

            return
                new GetTaskResult(
                    await
                        getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, null)
                            .ConfigureAwait(false));
        }
    }
}
