using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
  /// <summary>
  /// Implements BTA AutoConfigService service.
  /// </summary>
  internal class AutoConfigService : BTABaseService
  {
    public AutoConfigService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
      : base(httpClient, baseUriProvider, requestFactory)
    { }

    /// <summary>
    /// Retrieves a proposed address and technical connection point based on a Unified address.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the AutoConfig.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
    {
      // Always throws, so the build and parse helpers below are never reached through this method.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }

    /// <summary>
    /// The caller must await the task; building it resolves the base URI asynchronously.
    /// </summary>
    protected virtual Task<HttpRequest> BuildAutoConfigHttpRequest(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
    {
      return this.RequestFactory.CreateRequest(ServiceDescription.AutoConfig_Method, this.BaseUriProvider, "broker/bta/autoConfig", requestParameters, "xml", cancellationToken);
    }

    /// <summary>
    /// Wraps the response without checking its status code.
    /// </summary>
    protected virtual AutoConfigResult ParseAutoConfigResponse(HttpResponse response)
    {
      return new AutoConfigResult(response);
    }
  }
}
