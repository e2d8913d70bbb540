namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    using Selberio.Core;

    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.Logging;
    using Bellelin.Core.Providers.TaskBased;

    /// <summary>
    /// Client for reading and updating subscriber account details. Unlike the other services, each
    /// call accepts an optional cancellation token and passes it to the provider, the request
    /// factory and the client.
    /// </summary>
    public class AccountInfoService : BTABaseService
    {
        /// <summary>
        /// The providers are resolved per call, not at construction time.
        /// </summary>
        public AccountInfoService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        // Note: marked as obsolete because this is currently the only way the service locator can find constructors with
        //       different signatures.
        [Obsolete("2018/12/07: Use AccountInfoService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
        public AccountInfoService(IHttpClient httpClient, Uri baseUri)
            : base(httpClient, baseUri)
        {
        }

        /// <summary>
        /// This method is meant to obtain the account info in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware. When the request is successfull
        /// TVAS answers giving zero, one or many registered services for a user.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="GetAccountInfoRequestParameters"/> </param>
        /// <param name="cancellationToken">Request`s token which can be canceled. This one is passed to the HTTP client </param>
        /// <returns>
        /// <see cref="GetAccountInfoResult"/> object containing the information on the transaction, which can be parsed
        /// in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new GetAccountInfoRequestParameters()
        ///         {
        ///             AccountCode = "service id",      //REQUIRED parameter
        ///         };
        ///         var service = new AccountInfoService(...);
        ///         GetAccountInfoResult result = await service.GetAccountInfo(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.ResultInfo.StatusCode;
        ///                 // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError(); // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Null is rejected before the token is used or any task starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Invalid account parameters throw here, before any cancellable work is started.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // Since both tasks take quite some time, we perform them in parallel
            var getHttpClientTask = HttpClientProvider.GetValue(cancellationToken);
            // The same nullable token passed to the client lookup is passed here, so cancelling it
            // affects both concurrent tasks.
            var createRequestTask = RequestFactory.CreateRequest(
                 ServiceDescription.GetAccountInfo_Method, // Defined in service.xml
                 BaseUriProvider,
                 "broker/bta/getAccountInfo",      // Defined in service.xml
                 requestParameters,                            // Our parameters
                 "xml",                                        // xml | json | binary (defined in service.cs)
                 cancellationToken);

            // Wait until both tasks are finished before continuing
            await Task.WhenAll(getHttpClientTask, createRequestTask).ConfigureAwait(false);

            // Execute the request
            return new GetAccountInfoResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>
        /// This method is meant to update the account info in a protected HTTPS mode. The user needs to be identified using the
        /// ServiceIdentifier. A Request is then issued against the TVAS middleware.
        /// </summary>
        /// <param name="requestParameters">Request`s parameters described by <see cref="UpdateAccountInfoRequestParameters"/> </param>
        /// <param name="cancellationToken">Request`s token which can be canceled. This one is passed to the HTTP client </param>
        /// <returns>
        /// <see cref="UpdateAccountInfoResult"/> object containing the information on the transaction, which can be parsed
        /// in order to know if the Request was executed correctly or if some errors occurred.
        /// </returns>
        /// <example>
        /// <code>
        ///     // Sample top level code
        ///     Task.Factory.StartNew(async () =>
        ///     {
        ///         // Create request's parameters
        ///         var requestParameters = new UpdateAccountInfoRequestParameters()
        ///         {
        ///             AccountCode = "service id",      //REQUIRED parameter
        ///         };
        ///         var service = new AccountInfoService(...);
        ///         UpdateAccountInfoResult result = await service.UpdateAccountInfo(requestParameters);
        ///         if (result != null)
        ///         {
        ///             if (result.Response != null)
        ///             {
        ///                 // succesfull API request
        ///                 var statusCode = result.Response.ResultInfo.StatusCode;
        ///                 // use here the status code of the response
        ///             }
        ///             else
        ///             {
        ///                 // communication to the server failed
        ///                 var error = result.GetError(); // use here the error
        ///             }
        ///         }
        ///     });
        /// </code>
        /// </example>
        /// <exception cref="ArgumentNullException">Thrown when no request parameters are sent to the service</exception>
        /// <exception cref="ArgumentException">Thrown when the request parameters are invalid</exception>
        public virtual async Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // Null is rejected before the token is used or any task starts.
            if (requestParameters == null)
            {
                throw new ArgumentNullException("requestParameters");
            }

            // Invalid update parameters throw here, so no update request is built.
            if (!((requestParameters as IValidatable)?.Validate()).GetValueOrDefault(true))
            {
                throw new ArgumentException("Invalid argument", "requestParameters");
            }

            // Since both tasks take quite some time, we perform them in parallel
            var getHttpClientTask = HttpClientProvider.GetValue(cancellationToken);
            // The token is passed through in the same way as in GetAccountInfo, so a cancelled
            // token can stop request creation as well.
            var createRequestTask = RequestFactory.CreateRequest(
                 ServiceDescription.UpdateAccountInfo_Method, // Defined in service.xml
                 BaseUriProvider,
                 "broker/bta/updateAccountInfo",      // Defined in service.xml
                 requestParameters,                            // Our parameters
                 "xml",                                        // xml | json | binary (defined in service.cs)
                 cancellationToken);

            // Wait until both tasks are finished before continuing
            await Task.WhenAll(getHttpClientTask, createRequestTask).ConfigureAwait(false);

            // Execute the request
            return new UpdateAccountInfoResult(await getHttpClientTask.Result.ExecuteRequest(createRequestTask.Result, cancellationToken).ConfigureAwait(false));
        }



    }
}
