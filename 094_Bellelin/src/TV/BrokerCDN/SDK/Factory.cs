/*
 * Builds the SDK's HTTP client and broker service objects. CreateHttpClient wraps the caller's
 * IHttpClient first in a RedirectingUserAgent, then in a RequestSynchronizingUserAgent, and
 * finally in HttpClient. Every client made here shares one static dictionary that maps string keys
 * to pending Task<HttpResponse> objects. CreateBrokerService wraps a task-based BrokerService in a
 * BrokerServiceBridge. It passes in one lazily created converter that all services share.
 */
using System;

using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.HTTP.TaskBased;

using Bellelin.TV.BrokerCDN.SDK.Http;
using Bellelin.TV.BrokerCDN.SDK.Services;
using Bellelin.TV.BrokerCDN.SDK.Services.BrokerService;
using Bellelin.TVCDN.Bridge.TaskBased;
using Bellelin.TVCDN.SDK.Services.Broker.TaskBased;
using Bellelin.TVCDN.SDK.Services.Broker;
using RequestSynchronizingUserAgent = Bellelin.Core.HTTP.TaskBased.RequestSynchronizingUserAgent;

namespace Bellelin.TV.BrokerCDN.SDK
{
  public static class Factory
  {
    public static HttpClient CreateHttpClient(IHttpClient nativeHttpClient)
    {
      // A null client fails here, before any wrapper is built around it.
      if ( null == nativeHttpClient )
        throw new ArgumentNullException("nativeHttpClient");


      IHttpClient decoratedHttpClient = new RedirectingUserAgent(nativeHttpClient);
      // The synchronizing agent is the outermost wrapper, so it sees each request before redirect
      // handling does.
      return new HttpClient(new RequestSynchronizingUserAgent(decoratedHttpClient, _HttpRequestSynchronizationContext));
   }


   public static Bellelin.TVCDN.Bridge.TaskBased.IBrokerService CreateBrokerService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider)
   {
      return new BrokerServiceBridge(
        new Bellelin.TVCDN.SDK.Services.Broker.TaskBased.BrokerService(httpClient, baseUriProvider, _LazyHttpResponseToBrokerResultConverter.Value));
   }


   #region Implementation
    /// <summary>
    /// Because this field is static, every HttpClient this factory returns uses the same dictionary
    /// instance.
    /// </summary>
    private static readonly IConcurrentDictionary<string, System.Threading.Tasks.Task<HttpResponse>> _HttpRequestSynchronizationContext = new ThreadSafeDictionary<string, System.Threading.Tasks.Task<HttpResponse>>();

    /// <summary>
    /// ExecutionAndPublication builds exactly one converter, even when several threads first touch
    /// Value at once. With exposeOriginatingHttpResponse false, results never keep the raw
    /// HttpResponse.
    /// </summary>
    private static readonly System.Lazy<HttpResponseToBrokerResultConverter> _LazyHttpResponseToBrokerResultConverter =
      new System.Lazy<HttpResponseToBrokerResultConverter>(
        () => new HttpResponseToBrokerResultConverter(exposeOriginatingHttpResponse: false),
        System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);


   #endregion Implementation
  }
}
