/*
 * Gives asynchronous read access to the currently active user account.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Model
{
    public interface IReadOnlyAccountProvider
    {
        Task<Account> GetActiveAccount();
    }
}
