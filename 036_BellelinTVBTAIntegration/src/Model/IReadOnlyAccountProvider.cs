/*
 * Supplies the currently active Account asynchronously, through a read-only contract.
 */
using System.Threading.Tasks;
using Selberio.Core;

namespace Bellelin.TV.BTAIntegration.Model
{
    public interface IReadOnlyAccountProvider
    {
        Task<Account> GetActiveAccount();
    }
}
