/*
 * Task-based contract that fetches rented items with no arguments, so whose rentals come back is
 * set by the implementing service.
 */
namespace Bellelin.TV.Services.VODRentalService
{
    using System.Threading.Tasks;

    public interface IVODRentalServiceAsync
    {
        Task<IGetRentedItemsCompletedEventArgs> GetRentedItemsAsync();
    }
}
