/*
 * Wraps the configuration request's HTTP response, which the base class types as
 * ResponseGetConfiguration.
 */
using Bellelin.Core.HTTP1_1;
using Bellelin.TVBoot.SDK.Model.Responses;

namespace Bellelin.TVBoot.SDK.Services.Configuration.TaskBased
{
    public class GetConfigurationResult : BaseHttpResponse<ResponseGetConfiguration>
    {
        public GetConfigurationResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }
    }
}
