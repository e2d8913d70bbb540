/*
 * Single-rental outcome using the request-completed shape: request id, nullable success flag and
 * error.
 */
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.RentalService
{
    public interface IGetRentalResult : IRequestCompletedEventArgs
    {
        IRental Rental { get; }
    }
}
