/*
 * Exposes only an asynchronous lookup of the active account, with no member to change it.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public interface IReadOnlyAccountProvider
    {
        Task<IAccount> GetActiveAccount();
    }
}
