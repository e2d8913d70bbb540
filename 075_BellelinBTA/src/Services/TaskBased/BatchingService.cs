using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
  /// <summary>
  /// Implements BTA BatchingService service.
  /// </summary>
  internal class BatchingService : BTABaseService
  {
    /// <summary>
    /// The constructor validates its dependencies even though the only operation never uses them.
    /// </summary>
    public BatchingService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
      : base(httpClient, baseUriProvider, requestFactory)
    { }

    /// <summary>
    /// Retrieves multiple products in one request by their product-IDs.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the GetBatch.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<GetBatchResult> GetBatch(GetBatchRequestParameters requestParameters)
    {
      // Always throws; no batch request is sent.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }
  }
}
