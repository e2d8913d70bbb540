/*
 * Contract for querying, creating, removing and updating DRM client registrations, each call
 * mapping its request parameter type to a matching result type. Unlike several other services
 * here, none of these calls takes a cancellation token.
 */
using System.Threading.Tasks;
using Bellelin.BTA.Services;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IDrmClientRegistrationService
    {
        Task<Bellelin.BTA.Services.TaskBased.GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters);
        Task<Bellelin.BTA.Services.TaskBased.UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters);
    }
}
