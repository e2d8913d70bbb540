/*
 * Typed result for the configuration request, bound to ResponseGetConfiguration. Its internal
 * constructor lets only this assembly create one.
 */
using Bellelin.Core.HTTP;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TVBoot.SDK.Model.Responses;

namespace Bellelin.TVBoot.SDK.Services.Configuration.TaskBased
{
    public class GetConfigurationResult : BaseHttpResponse<ResponseGetConfiguration>
    {
        internal GetConfigurationResult(Bellelin.Core.HTTP1_1.HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }
}
