/*
 * Read-only rental access: list all rentals or fetch one by string id, each awaited as a Task.
 */
using Bellelin.TV.DataModel;

using System.Threading.Tasks;

namespace Bellelin.TV.Services.RentalService
{
    public interface IReadOnlyRentalService
    {
        Task<IGetRentalsResult> GetRentalsAsync();

        Task<IGetRentalResult> GetRentalAsync(string id);
    }
}
