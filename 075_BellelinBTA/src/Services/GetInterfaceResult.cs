/*
 * Result of a get-interface request. The override wraps the raw HttpResponse in
 * BTAHTTPResponseGetInterface to supply the typed response.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class GetInterfaceResult : RequestResult<BTAHTTPResponseGetInterface>
    {
        public GetInterfaceResult(HttpResponse httpResponse) : base(httpResponse)
        {

        }

        protected override BTAHTTPResponseGetInterface GetBTAHttpResponse(HttpResponse httpResponse) => new BTAHTTPResponseGetInterface(httpResponse);
    }
}
