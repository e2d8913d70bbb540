using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Diagnostics;
using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Converters;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Extensions;
using DrabeTec.Host.Common.Models.Exceptions;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

namespace DrabeTec.Host.Common.Services.Swimlanes
{
    /// <summary>
    /// Derived classes decide how converted swimlanes reach the screen. This base class only
    /// converts, fills and reports each swimlane and the banner.
    /// </summary>
    public abstract class BaseSwimlaneLoadingService : IBaseSwimlaneService
    {
        /// <summary>
        /// Called for each swimlane when it is loaded.
        /// </summary>
        /// <param name="swimLaneIndex">The index of the swimlane.</param>
        /// <param name="hostSwimLane">The swimlane object.</param>
        /// <param name="fromPropertyChanged">Load from property changed.</param>
        protected abstract void OnSwimlaneUpdate(int swimLaneIndex, IHostSwimlane hostSwimLane, bool fromPropertyChanged = false);

        /// <summary>
        /// Called when the banner swimlane is loaded.
        /// </summary>
        /// <param name="bannerHostSwimlane">The banner swimlane.</param>
        protected abstract void OnBannerSwimlaneUpdate(IHostSwimlane bannerHostSwimlane);

        protected abstract Task ReloadSwimLanes(IList<ISwimLane> newSwimlanes, IList<ISwimLane> oldSwimlanes, CancellationToken? cancellationToken);

        protected virtual IConverter<ISwimLane, Task<IHostSwimlane>> SwimlaneIdToSwimlaneConverter { get; }

        protected virtual ILazyLoadingAwareConverter<ISwimLaneItem, Task<IHostSwimlaneItem>> DomainSwimlaneItemToSwimlaneItemIdConverter { get; }

        protected virtual ISwimLaneService SwimlaneService { get; }

        protected virtual IExceptionReportingService ExceptionReportingService { get; }

        public BaseSwimlaneLoadingService(IConverter<ISwimLane, Task<IHostSwimlane>> swimLaneIdToSwimLaneConverter,
            ILazyLoadingAwareConverter<ISwimLaneItem, Task<IHostSwimlaneItem>> domainSwimlaneItemToSwimlaneItemIdConverter,
            ISwimLaneService swimLaneService, IExceptionReportingService exceptionReportingService)
        {
            SwimlaneIdToSwimlaneConverter = swimLaneIdToSwimLaneConverter ?? throw new ArgumentNullException(nameof(swimLaneIdToSwimLaneConverter));
            DomainSwimlaneItemToSwimlaneItemIdConverter = domainSwimlaneItemToSwimlaneItemIdConverter ?? throw new ArgumentNullException(nameof(domainSwimlaneItemToSwimlaneItemIdConverter));
            SwimlaneService = swimLaneService ?? throw new ArgumentNullException(nameof(swimLaneService));
            ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));
        }

        /// <summary>
        /// Loads all swimlanes, except that of the banner.
        /// </summary>
        /// <param name="swimlanes">The swimlanes contained in the load packet.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        protected virtual Task LoadAndShowSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            // The banner is left out here because LoadAndShowBanner handles it. A null input gives
            // an empty list, so the returned task completes at once.
            var swimLanesToLoad = (swimlanes?.Where(swimlane => !swimlane.IsBannerSwimLane()))?.ToList() ?? new List<ISwimLane>();

            List<Task> swimLaneTasks = new List<Task>();
            for (var indexInCollection = 0; indexInCollection < swimLanesToLoad.Count; indexInCollection++)
            {
                var swimLane = swimLanesToLoad[indexInCollection];
                // The index is the position among the non-banner swimlanes, not in the original
                // list. For example, with [banner, A, B], A gets index 0.
                swimLaneTasks.Add(ConvertDomainModelSwimlaneAndFillItems(swimLane, indexInCollection, cancellationToken));
            }

            // Swimlanes load concurrently, so OnSwimlaneUpdate calls for different indexes can
            // arrive in any order.
            return Task.WhenAll(swimLaneTasks);
        }

        /// <summary>
        /// Converts a domain model swimlane into a UI swimlane, loads the items of the swimlane,
        /// then fills the converted swimlane with the items.
        /// </summary>
        /// <param name="swimlane">The domain model swimlane.</param>
        /// <param name="swimlaneIndex">The index of the swimlane in the collection its contained into.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        protected virtual async Task ConvertDomainModelSwimlaneAndFillItems(ISwimLane swimlane, int swimlaneIndex, CancellationToken? cancellationToken)
        {
            // The swimlane is shown empty first so the row appears before its items arrive.
            var hostSwimLane = await ConvertDomainModelSwimlaneToUiSwimlane(swimlane, cancellationToken)
                .ConfigureAwait(false);

            OnSwimlaneUpdate(swimlaneIndex, hostSwimLane);

            var result = await FillConvertedSwimlaneWithSwimlaneItems(hostSwimLane, swimlaneIndex, false, false, cancellationToken)
                .ConfigureAwait(false);

            // If the first load didn't work, or if there are no items in the content list, just return, the next load is not really interesting.
            if (result?.ContentList?.Any() != true)
            {
                return;
            }

            // The second pass reloads with lazy-loaded properties and calls OnSwimlaneUpdate
            // again, replacing the first content list.
            await FillConvertedSwimlaneWithSwimlaneItems(hostSwimLane, swimlaneIndex, false, true, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Loads and shows the banner.
        /// </summary>
        /// <param name="swimlanes">The swimlanes contained in the load packet.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        protected virtual async Task LoadAndShowBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            var bannerSwimLane = swimlanes?.FirstOrDefault(swimLane => swimLane.IsBannerSwimLane());

            IHostSwimlane result = null;
            if (bannerSwimLane != null)
            {
                result = await ConvertAndFillBannerSwimLane(bannerSwimLane, false, cancellationToken).ConfigureAwait(false);

                // A banner without items is reported as null, which hides it rather than showing
                // an empty banner.
                if (result?.ContentList?.Any() != true)
                {
                    result = null;
                }
            }

            // This always runs, even when there is no banner swimlane, so a banner from an earlier
            // load gets cleared with null.
            OnBannerSwimlaneUpdate(result);

            if (bannerSwimLane != null)
            {
                result = await ConvertAndFillBannerSwimLane(bannerSwimLane, true, cancellationToken).ConfigureAwait(false);
                // This can pass null if the lazy reload fails, even after the first pass showed
                // items.
                OnBannerSwimlaneUpdate(result);
            }
        }

        /// <summary>
        /// Converts a swimlane from the Domain Model to a swimlane object that can be used by the UI.
        /// </summary>
        /// <param name="swimlane">The swimlane to convert.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        /// <returns>A task that returns a converted swimlane.</returns>
        protected virtual Task<IHostSwimlane> ConvertDomainModelSwimlaneToUiSwimlane(ISwimLane swimlane, CancellationToken? cancellationToken)
        {
            // The cancellation token is not passed to the converter, so conversion cannot be
            // cancelled.
            return SwimlaneIdToSwimlaneConverter.Convert(swimlane);
        }

        /// <summary>
        /// Loads the swimlane items from Domain Model, then sets the content list of the UI swimlane to the list of swimlane items.
        /// </summary>
        /// <param name="hostSwimLane">The swimlane containing which to fill.</param>
        /// <param name="index">The index of the swimlane in its bigger collection.</param>
        /// <param name="isBannerSwimlane">Indicates if the load should be shown on the banner.</param>
        /// <param name="withLazyLoad">Indicates if the load should be lazy or not.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        /// <returns>A task containing the updated swimlane.</returns>
        protected virtual async Task<IHostSwimlane> FillConvertedSwimlaneWithSwimlaneItems(IHostSwimlane hostSwimLane, int index, bool isBannerSwimlane, bool withLazyLoad, CancellationToken? cancellationToken)
        {
            var contentList = await LoadDomainModelSwimlaneItems(hostSwimLane.ContainedItem, withLazyLoad, cancellationToken).ConfigureAwait(false);

            // A null list means the item load failed. The swimlane keeps its previous content and
            // no update is raised.
            if (contentList == null)
            {
                return null;
            }

            hostSwimLane.ContentList = contentList;

            // Banner updates go through OnBannerSwimlaneUpdate in LoadAndShowBanner, so only
            // regular swimlanes are reported here.
            if (!isBannerSwimlane)
            {
                OnSwimlaneUpdate(index, hostSwimLane);
            }

            return hostSwimLane;
        }

        /// <summary>
        /// Loads the swimlane items of a swimlane, then transforms those items into UI swimlane items.
        /// </summary>
        /// <param name="domainModelSwimlane">The domain model swimlane from which to extract and convert the items.</param>
        /// <param name="withLazyLoad">Indicates if the load should be lazy or not.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        /// <returns>A task containing a collection of the UI swimlane items.</returns>
        protected virtual async Task<IList<IHostSwimlaneItem>> LoadDomainModelSwimlaneItems(
            ISwimLane domainModelSwimlane, bool withLazyLoad, CancellationToken? cancellationToken)
        {
            var swimlaneItems = await LoadDomainModelSwimlaneItemsOfCurrentSwimlane(domainModelSwimlane, cancellationToken).ConfigureAwait(false);

            if (swimlaneItems == null)
            {
                return null;
            }

            // Conversion of the domain model swimlane items to UI swimlane items, run in parallel.
            var tasks = swimlaneItems.Select(x => DomainSwimlaneItemToSwimlaneItemIdConverter.Convert(x, withLazyLoad))
                .Where(task => task != null);

            var finalSwimLanesItemList = new List<IHostSwimlaneItem>();

            if (tasks != null && tasks.Any())
            {
                // Conversions that produce null results are dropped, so the list can be shorter
                // than the source items.
                finalSwimLanesItemList = (await Task.WhenAll(tasks)
                    .ConfigureAwait(false))
                    .Where(res => res != null)
                    .ToList();
            }

            return finalSwimLanesItemList;
        }

        /// <summary>
        /// Loads all swimlane items contained in a domain model swimlane.
        /// </summary>
        /// <param name="domainModelSwimlane">The swimlane from which to load its contained swimlane items.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        /// <returns>A task containing the domain model swimlane items.</returns>
        protected virtual async Task<IList<ISwimLaneItem>> LoadDomainModelSwimlaneItemsOfCurrentSwimlane(ISwimLane domainModelSwimlane, CancellationToken? cancellationToken)
        {
            try
            {
                var swimlaneItemsResult = await SwimlaneService.GetSwimLaneItems(domainModelSwimlane, cancellationToken).ConfigureAwait(false);

                // A missing result gives an empty list rather than null. Null is kept to mean
                // failure, which callers treat differently.
                return swimlaneItemsResult?.Result?.Where(item => item != null)?.ToList() ?? new List<ISwimLaneItem>();
            }
            catch (Exception e)
            {
                // Any service failure is logged and turned into null, so the load of one swimlane
                // never faults the whole Task.WhenAll.
                ExceptionReportingService.LogException(e, nameof(BaseSwimlaneLoadingService), nameof(LoadDomainModelSwimlaneItemsOfCurrentSwimlane), ReportingOrigin.Host);
                return null;
            }
        }

        /// <summary>
        /// Converts a swimlane from its domain model object to the UI object, and fills it with items.
        /// </summary>
        /// <param name="swimLane">The domain model swimlane.</param>
        /// <param name="withLazyLoad">Indicates if the load should be lazy or not.</param>
        /// <param name="cancellationToken">The cancellation token used to cancel the load.</param>
        /// <returns>A task containing the filled swimlane, or null if its items could not be loaded.</returns>
        protected virtual async Task<IHostSwimlane> ConvertAndFillBannerSwimLane(ISwimLane swimLane, bool withLazyLoad, CancellationToken? cancellationToken)
        {
            var bannerSwimLane = await ConvertDomainModelSwimlaneToUiSwimlane(swimLane, cancellationToken)
                .ConfigureAwait(false);

            // The index is -1 because the banner has no position among the swimlanes and is never
            // reported through OnSwimlaneUpdate.
            return await FillConvertedSwimlaneWithSwimlaneItems(bannerSwimLane, index: -1, true, withLazyLoad, cancellationToken)
                .ConfigureAwait(false);
        }

        Task IBaseSwimlaneService.LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            return LoadAndShowSwimlanes(swimlanes, cancellationToken);
        }
        Task IBaseSwimlaneService.LoadBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken)
        {
            return LoadAndShowBanner(swimlanes, cancellationToken);
        }
        Task IBaseSwimlaneService.ReloadSwimLanes(IList<ISwimLane> newSwimlanes, IList<ISwimLane> oldSwimlanes, CancellationToken? cancellationToken)
        {
            return ReloadSwimLanes(newSwimlanes, oldSwimlanes, cancellationToken);
        }
    }
}
