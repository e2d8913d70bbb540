namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// The Token service provides a token, corresponding to the request parameters.
    /// Usually the <see cref="IUpdateDeviceRegistrationManager"/> takes care of registering the device to the Token service.
    /// </summary>
    public interface ITokenService
    {
        /// <summary>
        /// Retrieves a token and the list of content protection systems supporting with the linked pre-authorization URI (GetToken).
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>Retrieves a token and the list of content protection systems supporting with the linked pre-authorization URI.</returns>
        Task<GetTokenResult> GetToken(GetTokenRequestParameters requestParameters);
    }
}
