/*
 * Completion data for a rented-items request, which adds the IRental entries to the common
 * request-completed arguments.
 */
namespace Bellelin.TV.Services.VODRentalService
{
    using System.Collections.Generic;
    using DataModel;

    public interface IGetRentedItemsCompletedEventArgs : IRequestCompletedEventArgs
    {
        ICollection<IRental> RentedItems { get; }
    }
}
