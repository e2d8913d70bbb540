/*
 * Decorates another swim-lane view interactor, forwarding every call to it unchanged except when
 * swim lanes are shown or updated. In those two cases it first rewrites item display types in
 * place and only then delegates, so the wrapped interactor receives the altered layout. Each
 * interface member is implemented explicitly and routed through a protected virtual method, so a
 * subclass can change any step.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using DrabeTec.Droid.Models.SwimLanes;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.ViewModels.SwimLanes;
using Bellelin.Core.DecoratorPattern;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Swimlanes;

namespace DrabeTec.Droid.ViewModels.Home
{
    public class SwimLaneViewLayoutInteractor : ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>, IBaseViewInteractor, IDecorator<ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>>
    {
        protected virtual ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel> DecoratedObject { get; }
        ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel> IDecorator<ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>>.DecoratedObject => DecoratedObject;

        /// <summary>
        /// Casts the wrapped object, so one that does not implement IBaseViewInteractor throws
        /// InvalidCastException when the screen name is read.
        /// </summary>
        protected virtual string ScreenName => ((IBaseViewInteractor)DecoratedObject).ScreenName;
        string IBaseViewInteractor.ScreenName => ScreenName;
        
        public SwimLaneViewLayoutInteractor(ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel> decoratedObject)
        {
            // Null is rejected here, so every forwarding member can dereference DecoratedObject
            // without further checks.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }
        
        protected virtual Task ShowBanner(SwimlaneViewModel swimLane, CancellationToken? cancellationToken) => DecoratedObject.ShowBanner(swimLane, cancellationToken);

        Task ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel> .ShowBanner(SwimlaneViewModel swimLane, CancellationToken? cancellationToken) => ShowBanner(swimLane, cancellationToken);

        protected virtual Task ShowCategoryFilters(ICollection<CategoryFilterViewModel> categoryFilters, 
            CancellationToken? cancellationToken) => DecoratedObject.ShowCategoryFilters(categoryFilters, cancellationToken);

        Task ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>.ShowCategoryFilters(ICollection<CategoryFilterViewModel> categoryFilters,
            CancellationToken? cancellationToken) => ShowCategoryFilters(categoryFilters, cancellationToken);

        protected virtual Task ShowSwimLanes(ICollection<SwimlaneViewModel> swimLanes, 
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // ToArray throws ArgumentNullException for a null collection before anything is
            // delegated. The layout pass runs first so the decorated call receives items that are
            // already adjusted.
            UpdateSwimLaneItemsLayout(swimLanes.ToArray());
            return DecoratedObject.ShowSwimLanes(swimLanes, cancellationToken);
        }

        Task ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>.ShowSwimLanes(ICollection<SwimlaneViewModel> swimLanes, 
            CancellationToken? cancellationToken) => ShowSwimLanes(swimLanes, cancellationToken);

        protected virtual Task UpdateSwimLane(int index, SwimlaneViewModel swimLane, 
            CancellationToken? cancellationToken = default(CancellationToken?))
        {
            // A single lane becomes a one-element params array; a null lane is skipped by the null
            // checks in the layout pass.
            UpdateSwimLaneItemsLayout(swimLane);
            return DecoratedObject.UpdateSwimLane(index, swimLane, cancellationToken);
        }

        Task ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>.UpdateSwimLane(int index, SwimlaneViewModel swimLane, 
            CancellationToken? cancellationToken) => UpdateSwimLane(index, swimLane, cancellationToken);

        protected virtual Task RemoveSwimLane(int index, CancellationToken? cancellationToken) => DecoratedObject.RemoveSwimLane(index,
            cancellationToken);

        Task ISwimLanesViewInteractor<CategoryFilterViewModel, SwimlaneViewModel, SwimlaneItemViewModel>.RemoveSwimLane(int index, CancellationToken? cancellationToken) => RemoveSwimLane(index, cancellationToken);

        /// <summary>
        /// Mutates items on the passed view models rather than copying them, so the change persists
        /// on those objects after the call returns.
        /// </summary>
        protected virtual void UpdateSwimLaneItemsLayout(params SwimlaneViewModel[] viewModels)
        {
            foreach (var viewModel in viewModels)
            {
                if (viewModel?.ContentList != null)
                {
                    // Case-insensitive substring match on the lane Id: for example, an Id of
                    // "home_NowOnTv" qualifies, while a null Id compares as null and the lane is
                    // skipped.
                    if (viewModel?.Id?.Contains("NOWONTV", StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        foreach (SwimlaneItem item in viewModel.ContentList)
                        {
                            // Only channel items in matching lanes switch to the big landscape
                            // size; other content types and null items keep their display type.
                            if (item?.SwimlaneContentType == SwimlaneContentType.SwimlaneTypeChannel)
                            {
                                item.SwimlaneDisplayType = SwimlaneDisplayType.LandscapeSizeBig;
                            }
                        }
                    }
                }
            }
        }
    }
}
