using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IConsentManagementService
    {
        /// <summary>
        /// Gets the consents.
        /// A consent is personal data that provides information about what its owner (the CPE) is and wants.
        /// </summary>
        Task<GetConsentsResult> GetConsents(GetConsentsRequestParameters requestParameters);
        /// <summary>
        /// Takes no cancellation token, unlike most other services here, so callers cannot cancel
        /// it.
        /// </summary>
        Task<SetConsentResult> SetConsent(SetConsentRequestParameters requestParameters);
    }
}
