/*
 * Lets a subclass build its service from a ready HTTP client and base URI, while the base class
 * supplies both through value providers. InstantiateBridgedService resolves the two providers and
 * hands the results to the subclass's InstantiateService. The remaining members forward to the
 * base class's method execution and service lookup.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Bridge.TaskBased
{
    public abstract class BaseBridge<TBridgedComponent> : BaseHttpServiceBridge<TBridgedComponent>
    {
        [Obsolete("2018/12/06: Use InstantiateService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) instead.")]
        protected abstract TBridgedComponent InstantiateService(IHttpClient httpClient, Uri baseUri);

        public BaseBridge(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider) : base(httpClientProvider, baseUriProvider)
        {
        }

        protected Task<TResult> GetServiceAndExecuteMethod<TResult>(ServiceMethod<TResult> methodToExecute, CancellationToken? token) => ExecuteMethodOnBridgedService(methodToExecute, token);

        protected Task<TBridgedComponent> Service => GetBridgedService();

        protected override async Task<TBridgedComponent> InstantiateBridgedService(IValueProvider<IHttpClient> httpClientProvider, IValueProvider<Uri> baseUriProvider, CancellationToken? token = null)
        {
            var httpClientTask = httpClientProvider.GetValue(token);
            var baseUriTask = baseUriProvider.GetValue(token); 
            // Both lookups start before the await, so they run concurrently; a failure in either
            // surfaces from WhenAll, and reading Result afterwards does not block.
            await Task.WhenAll(httpClientTask, baseUriTask).ConfigureAwait(false);

            return InstantiateService(httpClientTask.Result, baseUriTask.Result);
        }
    }
}
