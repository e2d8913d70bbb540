/*
 * Supplies the active account, either awaited through a task or read directly.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    public interface IReadOnlyAccountProvider
    {
        Task<IAccount> GetActiveAccount();

        IAccount ActiveAccount { get; }
    }
}
