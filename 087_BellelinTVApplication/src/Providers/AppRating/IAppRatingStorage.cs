/*
 * Reads and writes the AppRatingCounters record asynchronously; both calls take an optional token,
 * and the write returns a bool result.
 */
namespace Bellelin.TV.Application.Providers.AppRating
{
    using System.Threading;
    using System.Threading.Tasks;

    public interface IAppRatingStorage
    {
        Task<AppRatingCounters> GetAppRatingCounters(CancellationToken? cancellationToken = null);

        Task<bool> SetAppRatingCounters(AppRatingCounters appRatingCounters, CancellationToken? cancellationToken = null);
    }
}
