using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    /// <summary>
    /// Registers an app with the identity service.
    /// </summary>
    public interface IClientRegistrationService
    {
        /// <summary>
        /// The result is either a success or an error response.
        /// </summary>
        Task<ClientRegistrationResponse> RegisterClient(ClientInformation clientInformation,
                                                        CancellationToken? cancellationToken = null);
    }
}
