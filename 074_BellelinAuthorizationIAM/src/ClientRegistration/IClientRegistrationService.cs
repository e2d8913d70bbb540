/*
 * Defines an asynchronous, cancellable operation that registers a client from its information and
 * returns the registration response.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Authorization.IAM.ClientRegistration
{
    public interface IClientRegistrationService
    {
        Task<ClientRegistrationResponse> RegisterClient(
            ClientInformation clientInformation,
            CancellationToken? cancellationToken = null);
    }
}
