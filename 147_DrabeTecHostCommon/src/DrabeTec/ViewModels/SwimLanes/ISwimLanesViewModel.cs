/*
 * Declares a swim-lanes view model tied to the matching interactor type; its only own call loads
 * content for a category.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.ViewModels.SwimLanes {
    public interface ISwimLanesViewModel<TCategoryFilter, TSwimLane, TSwimLaneItem> : IBaseViewModel<ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem>> where TCategoryFilter : IIdentifiable<string>
        where TSwimLane : ISwimlaneViewModel<TSwimLaneItem> where TSwimLaneItem : IIdentifiable<string> {
        /// <summary>
        /// Omitting the filter passes default(TCategoryFilter), which is null for reference types.
        /// </summary>
        Task LoadCategory(TCategoryFilter categoryFilter = default(TCategoryFilter), CancellationToken? cancellationToken = null);
    }
}
