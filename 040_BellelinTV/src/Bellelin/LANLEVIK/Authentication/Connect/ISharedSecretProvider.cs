/*
 * Contract for fetching a shared secret string asynchronously; AuthenticationServiceWrapper loads
 * it before it configures each authentication service.
 */
using System.Threading.Tasks;

namespace Bellelin.LANLEVIK.Authentication.Connect
{
    public interface ISharedSecretProvider
    {
        Task<string> GetSharedSecret();
    }
}
