/*
 * Available-EPG result that also keeps the HTTP response, which must not be null, and counts as an
 * error when the model is null or the status belongs to the client or server error class.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.Core.HTTP1_1;
using TVCDN_SDK = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
    public class GetAvailableEPGResultContainingRelatedHttpResponse : ResultContainingRelatedHttpResponse<Model.Responses.ResponseGetAvailableEPG_v42>
    {
        public GetAvailableEPGResultContainingRelatedHttpResponse(Model.Responses.ResponseGetAvailableEPG_v42 response, HttpResponse httpResponse)
            : base(response, httpResponse)
        { }
    }
}
