/*
 * Supplies a shared secret asynchronously, and AuthenticationServiceWrapper awaits it while
 * building each service.
 */
using System.Threading.Tasks;

namespace Bellelin.LANLEVIK.Authentication.Connect
{
    public interface ISharedSecretProvider
    {
        Task<string> GetSharedSecret();
    }
}
