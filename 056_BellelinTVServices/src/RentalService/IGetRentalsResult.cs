/*
 * Rentals outcome using the request-completed shape, holding a collection of rentals.
 */
using System.Collections.Generic;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.RentalService
{
    public interface IGetRentalsResult : IRequestCompletedEventArgs
    {
        ICollection<IRental> Rentals { get; }
    }
}
