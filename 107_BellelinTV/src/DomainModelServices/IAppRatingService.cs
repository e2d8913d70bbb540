/*
 * Contract for rating an app: get the score range, submit a user's rating together with system
 * information, list a user's ratings for an app, or revise an existing rating.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Range;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.DomainModelServices
{
    public interface IAppRatingService
    {
        /// <summary>
        /// Unsigned score bounds as the service reports them.
        /// </summary>
        Task<IRange<uint>> GetScoreRange(CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IUserRating> Rate(IUser user, IApp app, ISystemInformation systemInformation, IRating rating, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IList<IUserRating>> GetRatings(IUser user, IApp app, CancellationToken? cancellationToken = default(CancellationToken?));

        Task<IUserRating> UpdateRating(IUserRating userRating, IRating rating, CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
