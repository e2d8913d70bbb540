/*
 * Stores an authentication URL synchronously and returns nothing.
 */
namespace Bellelin.TV.Application.Providers.Interfaces
{
    public interface IAuthenticationURLStorage
    {
        void StoreURL(string url);
    }
}
