/*
 * Sends a batch of serialized messages over HTTP. The endpoint is looked up by data type, and the
 * payload is the batch's JSON as text. The injected factory builds the request, the client
 * executes it, and any response outside the success class becomes an exception.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using SELTEREL.JSON;

using Bellelin.Core.FactoryPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DataCollection.API;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.TV.DataCollection.SDK.Http;

namespace Bellelin.TV.DataCollection.Services.TaskBased
{
    internal class DataCollectionReportingService
    {
        public DataCollectionReportingService(HttpClient httpClient, IValueProvider<DataType, Uri> endPointProvider, IFactory<SendMessagesRequestFactoryParameters, HttpRequest> sendMessagesRequestFactory)
        {
            HttpClient                = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            EndPointProvider          = endPointProvider ?? throw new ArgumentNullException(nameof(endPointProvider));
            SendMessagesRequestFactory = sendMessagesRequestFactory ?? throw new ArgumentNullException(nameof(sendMessagesRequestFactory));
        }


        protected virtual HttpClient HttpClient { get; }

        protected virtual IValueProvider<DataType, Uri> EndPointProvider { get; }

        protected virtual IFactory<SendMessagesRequestFactoryParameters, HttpRequest> SendMessagesRequestFactory { get; }


        public virtual async Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            // The endpoint depends on the batch's data type, so calls may go to different URIs.
            Uri                             uri = await EndPointProvider.GetValue(requestParameters.DataType, token).ConfigureAwait(false);

            // The payload is the JSON text of the serialized messages, the two content type parts
            // give application/json, and the method and encoding come from ServiceDescription.
            SendMessagesRequestFactoryParameters factoryParameters = new SendMessagesRequestFactoryParameters
                                                                    {
                                                                        Uri                = uri,
                                                                        Payload            = requestParameters.SerializedMessages.Stringify(),
                                                                        DataType           = requestParameters.DataType,
                                                                        RequestMethod      = ServiceDescription.SendMessages_Method,
                                                                        ContentType        = "application",
                                                                        ContentSubType     = "json",
                                                                        Encoding           = ServiceDescription.SendMessages_Encoding
                                                                    };

            HttpRequest                     request = SendMessagesRequestFactory.Create(factoryParameters);
            // The client is called through its IHttpClient interface, and the same token is passed
            // along.
            HttpResponse                    response = await ((IHttpClient)HttpClient).ExecuteRequest(request, token).ConfigureAwait(false);

            // The method returns normally only for a success-class status; otherwise the exception
            // reaches the caller of SendMessages.
            ValidateHttpResponse(response);
        }


        private void ValidateHttpResponse(HttpResponse response)
        {
            // Example: 204 is in the success class and passes, while 404 or 503 throws an
            // Exception whose message carries that code.
            if (response.StatusCode.GetClass() != StatusCodeClass.Success)
                throw new Exception($"HttpRequest failed with response {response.StatusCode.Code}");
        }
    }
}
