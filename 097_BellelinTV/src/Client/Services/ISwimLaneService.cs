using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Client.Services
{
    public interface ISwimLaneService
    {
        /// <summary> 
        /// Get a list of <see cref="IAccessPoint"/>s for the current user with their swimlanes from CDS.
        /// </summary>
        /// <returns>An <see cref="IDomainModelResult{TResult}"/> containing the magazine sections ([ACCESS POINTS]) the user has subscribed for.</returns>
        Task<IDomainModelResult<IList<IAccessPoint>>> GetAccessPoints(CancellationToken? token = null);

        /// <summary>
        /// Gets the items belonging to the given swim lane.
        /// </summary>
        /// <param name="swimLane">The swim lane of which to get items.</param>
        /// <returns>An <see cref="IDomainModelResult{TResult}" /> containing a list of <see cref="ISwimLaneItem" />s from the current user environment (i.e. applying BL and BG filters).</returns>
        Task<IDomainModelResult<IList<ISwimLaneItem>>> GetSwimLaneItems(ISwimLane swimLane, CancellationToken? token = null);
        /// <summary>
        /// Kept only for existing callers; new code should await GetSwimLaneItems, which returns
        /// the same items as one list.
        /// </summary>
        [Obsolete("2021/11/17: use async method instead of observable.")]
        IObservable<ISwimLaneItem> GetSwimLaneItemsObservable(ISwimLane swimLane, CancellationToken? token = null);
    }
}
