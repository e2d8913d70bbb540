/*
 * Keeps a GetInterface entry point on the shared base service that fails on every call instead of
 * sending a request.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
namespace Bellelin.BTA.Services.TaskBased
{ 
    internal class InterfaceService : BTABaseService 
    {
        internal InterfaceService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory) : base (httpClient, baseUriProvider, requestFactory) 
        {
        }

        public virtual Task<GetInterfaceResult> GetInterface(GetInterfaceRequestParameters requestParameters)
        {
            // The method is not async, so this throws at the call site rather than returning a
            // faulted Task.
            throw new NotImplementedException(NoLongerImplementedExceptionMessage);
        }
    }
}
