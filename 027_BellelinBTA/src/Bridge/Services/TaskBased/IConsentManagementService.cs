/*
 * Contract for reading consents and for setting one consent, with no cancellation token on either
 * call.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IConsentManagementService
    {
        Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters);
        Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters);
    }
}
