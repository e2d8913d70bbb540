/*
 * Separate contracts for reading the authentication URL asynchronously and for storing one
 * synchronously.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.Interfaces
{
    public interface IAuthenticationURLProvider
    {
        Task<string> GetURL();
    }

    public interface IAuthenticationURLStorage
    {
        void StoreURL(string url);
    }
}
