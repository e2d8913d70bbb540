/*
 * Keeps the target-software-version entry point on the task-based BTA services, but
 * GetTargetSoftwareVersion sends nothing and always throws.
 */
namespace Bellelin.BTA.Services.TaskBased
{
    using Bellelin.Core;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Validation;
    using SDK.HTTP;
    using System;
    using System.Threading.Tasks;

    internal class TargetSoftwareVersionService : BTABaseService
    {
        internal TargetSoftwareVersionService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) :
            base(httpClient, baseUriProvider, requestFactory)
        { }

        public virtual Task<GetTargetSoftwareVersionResult> GetTargetSoftwareVersion(GetTargetSoftwareVersionRequestParameters requestParameters)
        {
            // Callers get NotImplementedException with the inherited
            // NoLongerImplementedExceptionMessage, before any parameter check.
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
