using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Manages DRM client registrations on the backend; every call accepts an optional cancellation
    /// token.
    /// </summary>
    public interface IDrmClientRegistrationService
    {
        /// <summary>
        /// Gets all drm client registrations.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetDrmClientRegistrationsRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<GetDrmClientRegistrationsResult> GetDrmClientRegistrations(GetDrmClientRegistrationsRequestParameters requestParameters,
                                                                        CancellationToken? token = null);

        /// <summary>
        /// Register drm client.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="RegisterDrmClientRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<RegisterDrmClientResult> RegisterDrmClient(RegisterDrmClientRequestParameters requestParameters,
                                                        CancellationToken? token = null);

        /// <summary>
        /// Unregister drm client.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UnregisterDrmClientRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<UnregisterDrmClientResult> UnregisterDrmClient(UnregisterDrmClientRequestParameters requestParameters,
                                                            CancellationToken? token = null);

        /// <summary>
        /// Update drm client registration.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UpdateDrmClientRegistrationRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        Task<UpdateDrmClientRegistrationResult> UpdateDrmClientRegistration(UpdateDrmClientRegistrationRequestParameters requestParameters,
                                                                            CancellationToken? token = null);
    }
}
