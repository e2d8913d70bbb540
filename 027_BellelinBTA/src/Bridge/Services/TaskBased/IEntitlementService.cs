/*
 * Contract for checking entitlement and for obtaining a URL, each from its own request parameters,
 * with no cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IEntitlementService
    {
        Task<Bellelin.BTA.Services.TaskBased.CheckEntitlementResult> CheckEntitlement(CheckEntitlementRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.GetUrlResult> GetUrl(GetUrlRequestParameters requestParameters);
    }
}
