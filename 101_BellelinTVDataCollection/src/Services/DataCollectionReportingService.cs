namespace Bellelin.TV.DataCollection.Services
{
    using Bellelin.Core.Conversion;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.TV.DataCollection.Conversion;
    using Bellelin.TV.DataCollection.Exceptions;

    using System;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Intention behind this class is that it can be used in situations where one does not need to know anything about messages, but solely about request parameters and http requests. Under the hood, it will convert the request parameters to an http request and execute the http request.
    /// </summary>
    /// <seealso cref="SendMessagesRequestParameters"/>
    /// <seealso cref="SendMessagesRequestParametersToHttpRequestConverter"/>
    /// <seealso cref="IHttpClient"/>
    /// <seealso cref="HttpRequest"/>
    /// <seealso cref="ConfigurationOrientedReportingService"/>
    internal class DataCollectionReportingService
    {
        #region Construction
        public DataCollectionReportingService(HttpClient httpClient,
                                              IConverter<SendMessagesRequestParameters, HttpRequest> sendMessagesRequestParametersToHttpRequestConverter)
        {
            this.HttpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            this.SendMessagesRequestParametersToHttpRequestConverter = sendMessagesRequestParametersToHttpRequestConverter ?? throw new ArgumentNullException(nameof(sendMessagesRequestParametersToHttpRequestConverter));
        }
        #endregion

        #region Properties
        /// <remarks>
        /// Tried to use the generic TaskBased interface instead of the HttpClient-only interface, but this resulted in an exception, because of the generic type arguments are not exactly the same. Indeed, in the inherited interface, the more derived TRequest and TResponse types are used for the type arguments.
        /// </remarks>
        /// <seealso cref="ITaskBasedRequestSender{TRequest, TResponse}"/>
        protected IHttpClient HttpClient { get; }

        protected virtual IConverter<SendMessagesRequestParameters, HttpRequest> SendMessagesRequestParametersToHttpRequestConverter { get; }
        #endregion

        #region Methods
        public virtual async Task SendMessages(SendMessagesRequestParameters requestParameters,
                                               CancellationToken? token)
        {
            // Conversion happens before any network call, so a conversion failure sends nothing.
            var request = this.SendMessagesRequestParametersToHttpRequestConverter.Convert(requestParameters);

            var response = await this.HttpClient.ExecuteRequest(request, token).ConfigureAwait(false);

            // Awaiting the response only proves it arrived; the status code still decides success.
            this.ValidateHttpResponse(request, response);
        }

        private void ValidateHttpResponse(HttpRequest request, HttpResponse response)
        {
            // Any status in the successful class counts, for example 200 or 204; redirects, client
            // and server errors all throw.
            var success = response.StatusCode.GetClass() == StatusCodeClass.Successful;
            if (success)
            {
                return;
            }
            else
            {
                // The exception carries both request and response so callers can inspect what
                // failed.
                throw new SendMessagesFailedException(request, response);
            }
        }
        #endregion // Methods
    }
}
