/*
 * Holds the HttpResponse of a GetInterface call in the generic RequestResult base. The override
 * below wraps that same response in BTAHTTPResponseGetInterface, the type argument the base is
 * closed over.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
    public class GetInterfaceResult : RequestResult<BTAHTTPResponseGetInterface>
    {
        #region Constructors
        public GetInterfaceResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
        #endregion Constructors

        #region Callbacks
        protected override BTAHTTPResponseGetInterface GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHTTPResponseGetInterface(httpResponse);
        }
        #endregion Callbacks
    }
}
