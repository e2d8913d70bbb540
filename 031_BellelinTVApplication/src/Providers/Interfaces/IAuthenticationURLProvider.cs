/*
 * Asynchronously returns an authentication URL as a plain string.
 */
namespace Bellelin.TV.Application.Providers.Interfaces
{
    using System.Threading.Tasks;

    public interface IAuthenticationURLProvider
    {
        Task<string> GetURL();
    }
}
