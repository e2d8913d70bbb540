/*
 * Sets or clears the active domain-model account asynchronously, with no cancellation token.
 */
namespace Bellelin.TV.Application.Providers
{
    using System.Threading.Tasks;
    using DM = TV.DomainModel;

    public interface IAccountStorage
    {
        Task SetActiveAccount(DM.IAccount account);

        Task ClearActiveAccount();
    }
}
