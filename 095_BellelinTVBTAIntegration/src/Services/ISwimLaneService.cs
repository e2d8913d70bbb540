using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services
{
    /// <summary>
    /// This service consumes the EPGCDN to obtain the configured swimlane layout types and their corresponding items
    /// </summary>
    public interface ISwimLaneService
    {
        /// <summary>
        /// Get the items corresponding with the given swimlane
        /// </summary>
        /// <param name="swimLaneData">The request data.</param>
        /// <returns>The operation result.</returns>
        Task<GetSwimLaneItemsResult> GetSwimLaneItems(SwimLaneData swimLaneData);

        /// <summary>
        /// Get the items corresponding with the given swimlane.
        /// </summary>
        /// <param name="swimLaneData">The request data.</param>
        /// <param name="cancellationToken">A cancellation token used to cancel the request.</param>
        /// <returns>The asynchronous operation result.</returns>
        [Obsolete("2021/11/17: use async method instead of observable.")]
        IObservable<GroupedDataModel> GetSwimLaneItemsObservable(SwimLaneData swimLaneData, CancellationToken? cancellationToken = null);
    }
}
