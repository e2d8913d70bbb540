/*
 * Available-EPG result with no HTTP response attached, so it counts as an error only when the
 * parsed model is null.
 */
using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.Core.HTTP1_1;
using TVCDN_SDK = Bellelin.TVCDN.SDK;
using Model = Bellelin.TVCDN.SDK.Model;

namespace Bellelin.TVCDN.SDK.Services.EPG
{
    public class GetAvailableEPGResult : Result<Model.Responses.ResponseGetAvailableEPG_v42>
    {
        public GetAvailableEPGResult(Model.Responses.ResponseGetAvailableEPG_v42 response)
            : base(response)
        { }
    }
}
