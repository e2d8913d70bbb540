/*
 * Sends serialized messages over HTTP. The endpoint for the data type and the HTTP client are
 * fetched concurrently. The injected factory then builds a request, the client executes it, and
 * any non-success status becomes an exception.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers;
using Bellelin.TV.DataCollection.Factory;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Serialization;

namespace Bellelin.TV.DataCollection.Services.TaskBased
{
    public partial class DataCollectionReportingService
    {
        public async Task SendMessages(SendMessagesRequestParameters requestParameters, CancellationToken? token)
        {
            var getEndpointTask = EndPointProvider.GetValue(requestParameters.DataType, token);
            var getHttpClientTask = HttpClientProvider.GetValue(token);

            // WhenAll surfaces a failure from either lookup. Once it completes, the Result reads
            // below do not block.
            await Task.WhenAll(new Task[] { getEndpointTask, getHttpClientTask })
                      .ConfigureAwait(false);

            var factoryParameters = new SendMessagesRequestFactoryParameters 
            {
                Uri = getEndpointTask.Result,
                Payload = requestParameters.SerializedMessages.Stringify(),
                DataType = requestParameters.DataType,
                RequestMethod = ServiceDescription.SendMessages_Method,
                ContentType = ServiceDescription.SendMessages_ContentType,
                ContentSubType = ServiceDescription.SendMessages_ContentSubType,
                Encoding = ServiceDescription.SendMessages_Encoding
            };
            var httpRequest = SendMessagesRequestFactory.Create(factoryParameters);
            HttpResponse response = await getHttpClientTask.Result.ExecuteRequest(httpRequest, token)
                                                                   .ConfigureAwait(false);

            ValidateHttpResponse(response);
        }

        /// <summary>
        /// Protected virtual, so a subclass can accept other statuses or throw a different
        /// exception.
        /// </summary>
        protected virtual void ValidateHttpResponse(HttpResponse response)
        {
            // Any status outside the 2xx class fails; a 404, for example, throws an Exception
            // reading "HttpRequest failed with response 404".
            if (response.StatusCode.GetClass() != StatusCodeClass.Code2xx_Success)
            {
                throw new Exception(string.Format("HttpRequest failed with response {0}", response.StatusCode.Code));
            }
        }
    }
}
