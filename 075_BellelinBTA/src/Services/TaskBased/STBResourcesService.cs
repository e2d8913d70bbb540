/*
 * Exposes a single set-top-box resources lookup that always throws NotImplementedException with
 * the base class message; the constructor only passes its dependencies to BTABaseService.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using System;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.BTA.SDK.HTTP;
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using Selberio.Core;

    internal class STBResourcesService
    : BTABaseService
    {
        internal STBResourcesService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {}

        /// <summary>
        /// Not async, so the throw reaches the caller directly rather than through the returned
        /// task.
        /// </summary>
        public virtual Task<GetSTBResourcesResult> GetSTBResources(GetSTBResourcesRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
