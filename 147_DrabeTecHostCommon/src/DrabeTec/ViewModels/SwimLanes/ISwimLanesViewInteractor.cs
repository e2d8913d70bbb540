/*
 * Declares the display calls a swim-lanes view model makes on its view: a banner, the category
 * filters and the lanes, which can be shown all at once or changed one position at a time.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.ViewModels.SwimLanes {
    public interface ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem> : IBaseViewInteractor where TSwimLane : ISwimlaneViewModel<TSwimLaneItem>
        where TCategoryFilter : IIdentifiable<string> where TSwimLaneItem : IIdentifiable<string> {
        Task ShowBanner(TSwimLane swimLane, CancellationToken? cancellationToken = null);
        Task ShowCategoryFilters(ICollection<TCategoryFilter> categoryFilters, CancellationToken? cancellationToken = null);
        Task ShowSwimLanes(ICollection<TSwimLane> swimLanes, CancellationToken? cancellationToken = null);
        /// <summary>
        /// Changes one lane at the given position rather than resending the whole collection
        /// through ShowSwimLanes.
        /// </summary>
        Task UpdateSwimLane(int index, TSwimLane swimLane, CancellationToken? cancellationToken = null);
        Task RemoveSwimLane(int index, CancellationToken? cancellationToken = null);
    }
}
