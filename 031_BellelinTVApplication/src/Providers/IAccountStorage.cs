/*
 * Asynchronous storage of the active account, which can be set or cleared.
 */
using Bellelin.TV.DomainModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public interface IAccountStorage
    {
        Task SetActiveAccount(IAccount account);

        Task ClearActiveAccount();
    }
}
