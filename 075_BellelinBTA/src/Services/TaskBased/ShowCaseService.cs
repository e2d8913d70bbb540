/*
 * Holds a single showcase lookup that throws NotImplementedException with the base class message
 * on every call; the constructor only passes its dependencies to BTABaseService.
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

    internal class ShowCaseService
    : BTABaseService
    {
        internal ShowCaseService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
            : base(httpClient, baseUriProvider, requestFactory)
        {}

        /// <summary>
        /// Thrown synchronously, since the method is not async.
        /// </summary>
        public virtual Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters)
        {
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
