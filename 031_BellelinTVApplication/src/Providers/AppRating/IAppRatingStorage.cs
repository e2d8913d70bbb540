/*
 * Reads and writes the app rating counters asynchronously. The setter reports success as a bool.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers.AppRating
{
    public interface IAppRatingStorage
    {
        Task<AppRatingCounters> GetAppRatingCounters();

        Task<bool> SetAppRatingCounters(AppRatingCounters appRatingCounters);
    }
}
