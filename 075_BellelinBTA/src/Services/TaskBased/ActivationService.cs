using System;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.BTA.SDK.HTTP;

namespace Bellelin.BTA.Services.TaskBased
{
  /// <summary>
  /// Implements BTA ActivationService service.
  /// </summary>
  internal class ActivationService : BTABaseService
  {
    /// <summary>
    /// The constructor is public, unlike the other account services, but it still needs non-null
    /// dependencies.
    /// </summary>
    public ActivationService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
      : base(httpClient, baseUriProvider, requestFactory)
    { }

    /// <summary>
    /// Retrieves the activation status of a customer.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the GetActivated.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<GetActivatedResult> GetActivated(GetActivatedRequestParameters requestParameters)
    {
      // Always throws; the activation status is never requested from the backend.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }

    /// <summary>
    /// Activate the services on a technical connection point for a Customer.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the Activate.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<ActivateResult> Activate(ActivateRequestParameters requestParameters)
    {
      // Always throws; no activation request is built or sent.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }

    /// <summary>
    /// Inactivates the services on a technical connection point for a Customer.
    /// </summary>
    /// <param name="requestParameters">
    ///   Request parameters for the Inactivate.
    /// </param>
    /// <returns>A task representing the asynchronous operation.</returns>
    public virtual Task<InactivateResult> Inactivate(InactivateRequestParameters requestParameters)
    {
      // Always throws; no inactivation request is built or sent.
      throw new NotImplementedException(NoLongerImplementedExceptionMessage);
    }
  }
}
