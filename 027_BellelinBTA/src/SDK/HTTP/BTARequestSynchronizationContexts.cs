/*
 * Computes a request's synchronization key without its client date time header, so two requests
 * that differ only in that timestamp share one key. A filtered copy is built for this purpose, and
 * the original request keeps all its headers.
 */
using System.Linq;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.BTA.SDK.HTTP
{
    public class BTARequestSynchronizationContexts : SynchronizationContexts
    {
        protected override string GetKey(HttpRequest request)
        {
            var request1 = request;
            ClientDateTimeHeader clientDataTimeHeader;

            if (request?.Headers != null && (clientDataTimeHeader = request.GetHeader<ClientDateTimeHeader>()) != null)
            {
                request1 = new HttpRequest()
                {
                    Uri = request.Uri,
                    RequestMethod = request.RequestMethod,
                    Payload = request.Payload,
                    Headers = request.Headers.Where(h => h.FieldName != clientDataTimeHeader.FieldName).ToList(),
                };
            }

            return base.GetKey(request1);
        }
    }
}
