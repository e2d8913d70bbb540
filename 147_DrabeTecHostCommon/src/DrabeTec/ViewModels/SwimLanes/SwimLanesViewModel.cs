/*
 * Builds a screen of swim lanes and their category filters from access points, converting domain
 * objects into UI types and pushing them to an optional attached view. LoadCategory first loads
 * access points and shows filters, then loads the regular lanes and the banner lane at the same
 * time. Lanes and items are kept subscribed to property changes so that later changes reload or
 * reconvert just the affected lane or item. Every view call goes through a guard that does nothing
 * when no view is attached, so loading can run while detached.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.GetAccessPoints;
using static Bellelin.TV.Application.UseCases.GetSwimLaneItems;
using Bellelin.TV.Client.Models;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;
using DrabeTec.Host.Common.Enums;
using Bellelin.Core.Identification;
using DrabeTec.Host.Common.Extensions;

namespace DrabeTec.ViewModels.SwimLanes
{
	public class SwimLanesViewModel<TCategoryFilter, TSwimLane, TSwimLaneItem> : ISwimLanesViewModel<TCategoryFilter, TSwimLane, TSwimLaneItem>, IBaseViewModel<ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem>>
		where TCategoryFilter : IIdentifiable<string>
		where TSwimLane : ISwimlaneViewModel<TSwimLaneItem>
		where TSwimLaneItem : IIdentifiable<string>
	{
		/// <summary>
		/// Turns each access point into a category filter; null tasks or null results from it are
		/// dropped in LoadCategories.
		/// </summary>
		protected virtual IConverter<IAccessPoint, Task<TCategoryFilter>> AccessPointConverter { get; }
		protected virtual IConverter<ISwimLane, Task<TSwimLane>> SwimLaneConverter { get; }
		protected virtual IConverter<ISwimLaneItem, Task<TSwimLaneItem>> SwimLaneItemConverter { get; }
		protected virtual IExceptionReportingService ExceptionReportingService { get; }

		protected virtual ICommandWithResult<Task<Bellelin.TV.Application.UseCases.GetAccessPoints.ResponseModel>> GetAccessPointsCommand { get; }

		protected virtual ICommand<ISwimLane, Task<Bellelin.TV.Application.UseCases.GetSwimLaneItems.ResponseModel>> GetSwimLaneItemsCommand { get; }

		/// <summary>
		/// Chosen by LoadCategories and read by LoadCategory. It keeps its previous value when no
		/// access points could be loaded.
		/// </summary>
		protected virtual IAccessPoint ActiveAccessPoint { get; set; }

		/// <summary>
		/// UI lanes as last shown. They are kept across loads, so a later LoadSwimlanes reuses any
		/// lane whose Id matches instead of converting it again.
		/// </summary>
		protected virtual IList<TSwimLane> SwimLanes { get; set; }

		/// <summary>
		/// Maps each loaded domain item to the Id of the lane it was loaded for.
		/// SwimLaneItemPropertyChanged uses it to find which UI lane to update.
		/// </summary>
		protected virtual ConcurrentDictionary<ISwimLaneItem, string> SwimLaneItemCache { get; set; }
		/// <summary>
		/// Domain lanes currently subscribed to SwimLanePropertyChanged, kept so
		/// UnHookEventListener can unsubscribe them all.
		/// </summary>
		protected virtual List<ISwimLane> SwimLaneCache { get; set; }

		protected virtual ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem> SwimLaneViewInteractor { get; private set; }
		/// <summary>
		/// Used only as the screen label in error reports.
		/// </summary>
		protected virtual string ScreenName => SwimLaneViewInteractor?.ScreenName ?? "detached swimlane view model";

		public SwimLanesViewModel(
			IConverter<IAccessPoint, Task<TCategoryFilter>> accessPointConverter,
			IConverter<ISwimLane, Task<TSwimLane>> swimLaneConverter,
			IConverter<ISwimLaneItem, Task<TSwimLaneItem>> swimLaneItemConverter,
			IExceptionReportingService exceptionReportingService,
			ICommandWithResult<Task<Bellelin.TV.Application.UseCases.GetAccessPoints.ResponseModel>> getAccessPointsCommand,
			ICommand<ISwimLane, Task<Bellelin.TV.Application.UseCases.GetSwimLaneItems.ResponseModel>> getSwimLaneItemsCommand)
		{
			AccessPointConverter = accessPointConverter ?? throw new ArgumentNullException(nameof(accessPointConverter));
			SwimLaneConverter = swimLaneConverter ?? throw new ArgumentNullException(nameof(swimLaneConverter));
			SwimLaneItemConverter = swimLaneItemConverter ?? throw new ArgumentNullException(nameof(swimLaneItemConverter));
			ExceptionReportingService = exceptionReportingService ?? throw new ArgumentNullException(nameof(exceptionReportingService));

			GetAccessPointsCommand = getAccessPointsCommand ?? throw new ArgumentNullException(nameof(getAccessPointsCommand));
			GetSwimLaneItemsCommand = getSwimLaneItemsCommand ?? throw new ArgumentNullException(nameof(getSwimLaneItemsCommand));
		}

		#region Implementation
		/// <summary>
		/// A null interactor means detach, which also unsubscribes from every cached lane and item.
		/// </summary>
		void IBaseViewModel<ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem>>.SetViewInteractor(ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem> viewInteractor)
		{
			if (viewInteractor != null)
			{
				AttachView(viewInteractor);
			}
			else
			{
				DetachView();
			}
		}

		Task ISwimLanesViewModel<TCategoryFilter, TSwimLane, TSwimLaneItem>.LoadCategory(TCategoryFilter categoryFilter, CancellationToken? cancellationToken)
		{
			return LoadCategory(categoryFilter, cancellationToken);
		}

		/// <summary>
		/// Categories must load first because they set ActiveAccessPoint. With no active access
		/// point and an attached view, the banner and lanes are cleared instead.
		/// </summary>
		protected virtual async Task LoadCategory(TCategoryFilter categoryFilter, CancellationToken? cancellationToken)
		{
			await LoadCategories(categoryFilter, cancellationToken).ConfigureAwait(false);

			if (ActiveAccessPoint != null)
			{
				await Task.WhenAll(
					LoadSwimlanes(ActiveAccessPoint.SwimLanes, cancellationToken),
					LoadBanner(ActiveAccessPoint.SwimLanes, cancellationToken)
				).ConfigureAwait(false);
			}
			else if (SwimLaneViewInteractor != null)
			{
				await Task.WhenAll(
					SwimLaneViewInteractor.ShowBanner(default(TSwimLane), cancellationToken),
					SwimLaneViewInteractor.ShowSwimLanes(null, cancellationToken)
				).ConfigureAwait(false);
			}
		}

		protected virtual void AttachView(ISwimLanesViewInteractor<TCategoryFilter, TSwimLane, TSwimLaneItem> swimLaneView, CancellationToken? cancellationToken = null)
		{
			SwimLaneViewInteractor = swimLaneView ?? throw new ArgumentNullException(nameof(swimLaneView));
		}

		protected virtual void DetachView()
		{
			SwimLaneViewInteractor = null;
			UnHookEventListener();
		}

		/// <summary>
		/// Returns null on an unsuccessful result or on any exception, after reporting it. Callers
		/// treat null as "no access points".
		/// </summary>
		protected virtual async Task<IList<IAccessPoint>> LoadAccessPoints(CancellationToken? cancellationToken)
		{
			IList<IAccessPoint> result = null;
			try
			{
				var response = await GetAccessPointsCommand.Execute().ConfigureAwait(false);
				var dmres = response.Result;
				if (dmres != null && dmres.IsSuccessful)
				{
					result = dmres.Result;
				}
				else
				{
					ExceptionReportingService.LogCcError(dmres?.Error, ScreenName, nameof(LoadAccessPoints));
				}
			}
			catch (Exception ex)
			{
				ExceptionReportingService.LogException(ex, ScreenName, nameof(LoadAccessPoints), ReportingOrigin.Host);
			}
			return result;
		}

		/// <summary>
		/// The order matters here. Old subscriptions are dropped and the caches are replaced before
		/// any lane is converted, because ConvertSwimLane and LoadUISwimLaneItems fill the new
		/// caches. Banner lanes are filtered out since LoadBanner handles them.
		/// </summary>
		protected virtual async Task<IList<TSwimLane>> LoadSwimlanes(IList<ISwimLane> swimLanes, CancellationToken? cancellationToken)
		{
			UnHookEventListener();

			SwimLaneItemCache = new ConcurrentDictionary<ISwimLaneItem, string>();
			SwimLaneCache = new List<ISwimLane>();

			swimLanes = swimLanes.Where(swimLane => !swimLane.IsBannerSwimLane()).ToList();

			var reloadList = new List<Tuple<ISwimLane, TSwimLane>>();

			// On the first load, converted lanes are added and shown right away with no content.
			// On later loads, new lanes are inserted only once they have content.
			var currentList = SwimLanes;
			var isNewList = currentList == null;
			if (isNewList)
			{
				currentList = SwimLanes = new List<TSwimLane>();
			}

			foreach (var swimLane in swimLanes)
			{
				var oldUiSwimLane = currentList.FirstOrDefault(sw => sw.Id == swimLane.Id);
				var newUiSwimLane = oldUiSwimLane;
				if (newUiSwimLane == null)
				{
					newUiSwimLane = await ConvertSwimLane(swimLane, cancellationToken).ConfigureAwait(false);

					if (newUiSwimLane != null && isNewList)
					{
						currentList.Add(newUiSwimLane);
					}
				}
				else
				{
					// A reused UI lane still gets its new domain lane subscribed and cached, as
					// ConvertSwimLane would do.
					swimLane.PropertyChanged += SwimLanePropertyChanged;
					SwimLaneCache.Add(swimLane);
				}

				if (newUiSwimLane != null)
				{
					reloadList.Add(new Tuple<ISwimLane, TSwimLane>(swimLane, newUiSwimLane));
				}
			}

			await ShowSwimLanes(SwimLanes, cancellationToken).ConfigureAwait(false);

			// Lanes are filled one at a time in source order, and each result is reflected in the
			// view as soon as it arrives.
			foreach (var swimLanePair in reloadList)
			{
				var uiSwimLane = await FillSwimLane(swimLanePair.Item1, swimLanePair.Item2, cancellationToken).ConfigureAwait(false);

				var oldIndex = -1;
				for (int i = 0; i < currentList.Count && oldIndex == -1; ++i)
				{
					if (Equals(currentList[i], swimLanePair.Item2))
					{
						oldIndex = i;
					}
				}

				if (oldIndex > -1)
				{
					// The lane is removed when filling produced nothing, or when it has no items
					// and is not marked to show while empty.
					if (uiSwimLane == null || !uiSwimLane.ContentList.Any() && !swimLanePair.Item1.ShouldShowIfEmpty)
					{
						await RemoveSwimLane(oldIndex, cancellationToken).ConfigureAwait(false);
						currentList.Remove(swimLanePair.Item2);
					}
					else
					{
						await UpdateSwimLane(oldIndex, uiSwimLane, cancellationToken).ConfigureAwait(false);
					}
				}
				else if (uiSwimLane != null)
				{
					// Finds where a newly filled lane goes by walking reloadList and counting the
					// entries that already match currentList in order. Example: currentList [A, C]
					// and reloadList [A, B, C] while placing B: A matches index 0, so newIndex
					// becomes 1. B does not equal C but is the current pair, so the loop breaks
					// and B is inserted at 1, giving [A, B, C].
					int newIndex = 0;
					for (int i = 0; i < reloadList.Count && newIndex < currentList.Count; ++i)
					{
						if (Equals(reloadList[i].Item2, currentList[newIndex]))
						{
							newIndex++;
						}
						else if (Equals(reloadList[i].Item2, swimLanePair.Item2))
						{
							break;
						}
					}

					currentList.Insert(newIndex, uiSwimLane);

					// The full list is shown again after an insert, whereas an existing lane is
					// updated by index.
					await ShowSwimLanes(SwimLanes, cancellationToken).ConfigureAwait(false);
				}
			}

			return currentList;
		}

		/// <summary>
		/// Only the first banner lane is used. A banner with no items is replaced by default, so
		/// the view gets nothing to show.
		/// </summary>
		protected virtual async Task LoadBanner(IList<ISwimLane> swimLanes, CancellationToken? cancellationToken)
		{
			var bannerSwimLane = swimLanes.FirstOrDefault(swimLane => swimLane.IsBannerSwimLane());

			TSwimLane uiSwimLane = default(TSwimLane);

			if (bannerSwimLane != null)
			{
				uiSwimLane = await ConvertAndFillSwimLane(bannerSwimLane, cancellationToken).ConfigureAwait(false);

				if ((uiSwimLane?.ContentList?.Count ?? 0) == 0)
				{
					uiSwimLane = default(TSwimLane);
				}
			};

			await ShowBanner(uiSwimLane, cancellationToken).ConfigureAwait(false);
		}

		protected virtual async Task<TSwimLane> ConvertAndFillSwimLane(ISwimLane swimLane, CancellationToken? cancellationToken)
		{
			var res = await ConvertSwimLane(swimLane, cancellationToken).ConfigureAwait(false);
			return await FillSwimLane(swimLane, res, cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// The domain lane is subscribed and cached before conversion. This means
		/// UnHookEventListener can later detach it even if conversion returns null.
		/// </summary>
		protected virtual Task<TSwimLane> ConvertSwimLane(ISwimLane swimLane, CancellationToken? cancellationToken)
		{
			swimLane.PropertyChanged += SwimLanePropertyChanged;

			SwimLaneCache.Add(swimLane);

			return SwimLaneConverter.Convert(swimLane);
		}

		/// <summary>
		/// ContentList is always replaced, even with an empty list. The result is default when
		/// there are no items and the lane is not marked to show while empty.
		/// </summary>
		protected virtual async Task<TSwimLane> FillSwimLane(ISwimLane swimLane, TSwimLane uiSwimLane, CancellationToken? cancellationToken)
		{
			var items = await LoadUISwimLaneItems(swimLane, cancellationToken).ConfigureAwait(false);

			if (uiSwimLane != null)
			{
				uiSwimLane.ContentList = items;
			}

			return (uiSwimLane?.ContentList?.Count > 0 || swimLane.ShouldShowIfEmpty) ? uiSwimLane : default(TSwimLane);
		}

		#region Private

		/// <summary>
		/// The first converted filter is left out of the filters shown. All results are complete
		/// before .Result is read, because WhenAll was awaited whenever there were tasks.
		/// </summary>
		protected virtual async Task LoadCategories(TCategoryFilter categoryFilter, CancellationToken? cancellationToken)
		{
			var accessPoints = await LoadAccessPoints(cancellationToken).ConfigureAwait(false);

			var tasks = accessPoints?.Select(x => AccessPointConverter.Convert(x))?.Where(task => task != null).ToList();

			if (tasks?.Count > 0)
			{
				await Task.WhenAll(tasks).ConfigureAwait(false);
			}

			var filters = tasks?.Select(a => a.Result)?.Where(res => res != null);

			if (filters != null)
			{
				await ShowCategoryFilters(filters.Skip(1).ToList(), cancellationToken).ConfigureAwait(false);
			}
			else
			{
				await ShowCategoryFilters(null, cancellationToken).ConfigureAwait(false);
			}

			if (filters != null)
			{
				// The requested filter is matched to an access point by Id only when a view is
				// attached. Otherwise, or when no filter is given, the first access point is used,
				// which may be null if the list is empty.
				if (SwimLaneViewInteractor != null && categoryFilter != null)
				{
					ActiveAccessPoint = accessPoints?.FirstOrDefault(x => x.Id == categoryFilter.Id);
				}
				else
				{
					ActiveAccessPoint = accessPoints?.FirstOrDefault();
				}
			}
		}

		/// <summary>
		/// Null items are removed. Failures are reported and produce null, which
		/// LoadUISwimLaneItems treats as an empty lane.
		/// </summary>
		protected virtual async Task<IList<ISwimLaneItem>> LoadSwimLaneItems(ISwimLane swimlane, CancellationToken? cancellationToken)
		{
			IList<ISwimLaneItem> result = null;

			try
			{
				var response = await GetSwimLaneItemsCommand.Execute(swimlane).ConfigureAwait(false);
				var dmres = response?.Result;
				if (dmres != null && dmres.IsSuccessful)
				{
					result = dmres.Result?.Where(item => item != null)?.ToList();
				}
				else
				{
					ExceptionReportingService.LogCcError(dmres?.Error, ScreenName, nameof(LoadSwimLaneItems));
				}
			}
			catch (Exception ex)
			{
				ExceptionReportingService.LogException(ex, ScreenName, nameof(LoadSwimLaneItems), ReportingOrigin.Host);
			}

			return result;
		}

		/// <summary>
		/// Only items that implement INotifyPropertyChanged can be tracked.
		/// </summary>
		protected virtual void HookUpEventListener(ISwimLaneItem swimlaneItem)
		{
			if (swimlaneItem is INotifyPropertyChanged iChanged)
			{
				iChanged.PropertyChanged += SwimLaneItemPropertyChanged;
			}
		}

		protected virtual void UnHookEventListener()
		{
			SwimLaneCache?.ForEach(s => { if (s != null) s.PropertyChanged -= SwimLanePropertyChanged; });
			SwimLaneItemCache?.Keys?.ToList()?.ForEach(i => { if (i is INotifyPropertyChanged changed) changed.PropertyChanged -= SwimLaneItemPropertyChanged; });
		}

		/// <summary>
		/// Airing and recording items get their statuses refreshed before conversion, so the
		/// converted UI items reflect the refreshed state. Items whose conversion task or result is
		/// null are left out of the returned list.
		/// </summary>
		protected virtual async Task<IList<TSwimLaneItem>> LoadUISwimLaneItems(ISwimLane swimLane, CancellationToken? cancellationToken)
		{
			var items = await LoadSwimLaneItems(swimLane, null).ConfigureAwait(false);

			var contentList = new List<TSwimLaneItem>();

			if (items?.Count > 0)
			{
				var iRefreshTasks = items.Select(item =>
				{
					if (item is IAiring airing)
					{
						return airing.RequestStatusRefresh();
					}
					if (item is IRecording recording)
					{
						return recording.RequestStatusRefresh();
					}
					return null;
				}).Where(task => task != null);

				if (iRefreshTasks.Count() > 0)
				{
					await Task.WhenAll(iRefreshTasks).ConfigureAwait(false);
				}

				var tasks = items.Select(x => SwimLaneItemConverter.Convert(x)).Where(task => task != null);

				if (tasks.Count() > 0)
				{
					var uiItems = await Task.WhenAll(tasks).ConfigureAwait(false);

					contentList = uiItems?.Where(res => res != null)?.ToList();
				}

				// Every loaded item is subscribed and cached, including one whose conversion was
				// dropped. AddOrUpdate makes the last lane that loaded an item instance its owner.
				foreach (var item in items)
				{
					HookUpEventListener(item);

					SwimLaneItemCache.AddOrUpdate(item, swimLane.Id, (key, val) => swimLane.Id);
				}
			}

			return contentList;
		}

		/// <summary>
		/// Runs as async void, so all work is wrapped in try and failures are only reported. The UI
		/// lane is found by Id, its items are reloaded, and the view is updated at that index.
		/// </summary>
		protected virtual async void SwimLanePropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (SwimLanes != null && sender != null && sender is ISwimLane swimLane)
			{
				try
				{
					TSwimLane uiSwimLane = default(TSwimLane);

					var index = -1;
					for (int i = 0; i < SwimLanes.Count && index == -1; ++i)
					{
						var currentSwimLane = SwimLanes[i];
						if (currentSwimLane?.Id == swimLane.Id)
						{
							index = i;
							uiSwimLane = SwimLanes[i];
						}
					}

					if (uiSwimLane != null)
					{
						var contentList = await LoadUISwimLaneItems(swimLane, null).ConfigureAwait(false);
						uiSwimLane.ContentList = contentList;
						await UpdateSwimLane(index, uiSwimLane, null).ConfigureAwait(false);
					}
				}
				catch (Exception ex)
				{
					ExceptionReportingService.LogException(ex, ScreenName, nameof(SwimLanePropertyChanged), ReportingOrigin.Host);
				}
			}
		}

		/// <summary>
		/// The changed item is matched to a cache entry by Id, and the entry gives the owning
		/// lane's Id. The item at the matching position is then replaced by a fresh conversion of
		/// the sender.
		/// </summary>
		protected virtual async void SwimLaneItemPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (SwimLanes != null && SwimLaneItemCache != null && sender is IContentItem contentItem)
			{
				try
				{
					var swimLaneItemPair = SwimLaneItemCache.FirstOrDefault(k => (k.Key as IIdentifiable<string>)?.Id == contentItem.Id);
					// When nothing matches, FirstOrDefault returns a pair with a null value, and
					// the whitespace check rejects it as well.
					if (!Equals(swimLaneItemPair, default(KeyValuePair<ISwimLaneItem, string>)) && !string.IsNullOrWhiteSpace(swimLaneItemPair.Value))
					{
						TSwimLane swimLane = SwimLanes.FirstOrDefault(s => s?.Id == swimLaneItemPair.Value);
						if (swimLane?.ContentList != null)
						{
							var index = swimLane.ContentList.ToList().FindIndex(i => i?.Id == contentItem.Id);
							if (index > -1 && sender is ISwimLaneItem newSwimLaneItem)
							{
								swimLane.ContentList[index] = await SwimLaneItemConverter.Convert(newSwimLaneItem).ConfigureAwait(false);
								await UpdateSwimLane(SwimLanes.IndexOf(swimLane), swimLane, null).ConfigureAwait(false);
							}
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionReportingService.LogException(ex, ScreenName, nameof(SwimLaneItemPropertyChanged), ReportingOrigin.Host);
				}
			}
		}

		#endregion

		#region ISwimLaneViewInteractor Implementation
		/// <summary>
		/// These view methods return an already completed task when no view is attached, so callers
		/// can await them unconditionally.
		/// </summary>
		protected virtual Task ShowBanner(TSwimLane swimLane, CancellationToken? cancellationToken)
		{
			if (SwimLaneViewInteractor == null)
			{
				return Task.FromResult<object>(null);
			}
			return SwimLaneViewInteractor.ShowBanner(swimLane, cancellationToken);
		}

		protected virtual Task ShowCategoryFilters(ICollection<TCategoryFilter> categoryFilters, CancellationToken? cancellationToken)
		{
			if (SwimLaneViewInteractor == null)
			{
				return Task.FromResult<object>(null);
			}
			return SwimLaneViewInteractor.ShowCategoryFilters(categoryFilters, cancellationToken);
		}

		protected virtual Task ShowSwimLanes(ICollection<TSwimLane> swimLanes, CancellationToken? cancellationToken)
		{
			if (SwimLaneViewInteractor == null)
			{
				return Task.FromResult<object>(null);
			}
			return SwimLaneViewInteractor.ShowSwimLanes(swimLanes, cancellationToken);
		}

		protected virtual Task UpdateSwimLane(int index, TSwimLane swimLane, CancellationToken? cancellationToken)
		{
			if (SwimLaneViewInteractor == null)
			{
				return Task.FromResult<object>(null);
			}
			return SwimLaneViewInteractor.UpdateSwimLane(index, swimLane, cancellationToken);
		}

		protected virtual Task RemoveSwimLane(int index, CancellationToken? cancellationToken)
		{
			if (SwimLaneViewInteractor == null)
			{
				return Task.FromResult<object>(null);
			}
			return SwimLaneViewInteractor.RemoveSwimLane(index, cancellationToken);
		}
		#endregion
		#endregion
	}
}
