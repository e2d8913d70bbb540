/*
 * Loads one video-on-demand category and its sub-categories for display, and exposes them as
 * bindable properties along with a read-only error list. A caller sets Id through the interface,
 * then calls LoadData, which passes the call to OperationSynchronizer under a key built from Id.
 * Each load fetches segments, then the category, then its sub-categories. After each await it
 * checks that it is still the most recently launched load and drops its results if not.
 * Unsuccessful results append a retryable error, and children are flagged as series when the
 * parent's layout name matches a constant.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.API;
using Bellelin.Core.Collections;
using Bellelin.Core.Concurrency;
using Bellelin.Core.Container;
using Bellelin.Core.Context;
using Bellelin.Core.OperationSynchronization.TaskBased;
using Bellelin.Core.ObserverPattern;
using Bellelin.Core.Providers;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VODCatalog.API.TaskBased;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD
{
    public class VODCategoryViewModel : BaseNotifyPropertyChanged, IVODCategoryViewModel
    {
		/// <summary>
		/// Layout name compared by ordinal equality against the parent's templated category; a
		/// match sets every child's Boolean context to true.
		/// </summary>
		private const String _SeriesLayoutName = "Series_7";

		private String _Id;
		private IVODCategory _ParentCategory;
		private ReadOnlyObservableCollection<IVODCategory> _ChildCategories;
		/// <summary>
		/// Backing list wrapped by _Errors; the code here only ever adds to it, so each failed load
		/// appends one more entry.
		/// </summary>
		private readonly ObservableCollection<IError> _MutableErrors = new ObservableCollection<IError>();
		private ReadOnlyObservableCollection<IError> _Errors;
		/// <summary>
		/// Built once in the constructor; this factory ignores the caller's token and always starts
		/// a load with CancellationToken.None.
		/// </summary>
		private readonly IValueProvider<Task> _GetLoadDataValueProvider;
		/// <summary>
		/// Stamp of the newest launch; each load registers here and compares against it after every
		/// await.
		/// </summary>
		private LastConcurrentOperator.OperationLaunchInfo _LatestLoadData;
		/// <summary>
		/// Task map shared by LoadData calls, keyed per Id.
		/// </summary>
		private readonly IConcurrentDictionary<String, Task> _GetLoadDataSynchronizationContext = new ThreadSafeDictionary<String, Task>();

        public VODCategoryViewModel(IBrowseService browseService, Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<Segment>> segmentsProvider)
        {
			BrowseService = browseService ?? throw new ArgumentNullException(nameof(browseService));
			SegmentsProvider = segmentsProvider ?? throw new ArgumentNullException(nameof(segmentsProvider));

			_GetLoadDataValueProvider = new ValueProvider<Task>(() => LoadDataSynchronized(CancellationToken.None));

			_Errors = new ReadOnlyObservableCollection<IError>(_MutableErrors);
        }

		protected IBrowseService BrowseService
		{
			get;
		}

		protected Bellelin.Core.Providers.TaskBased.IValueProvider<IEnumerable<Segment>> SegmentsProvider
		{
			get;
		}

		protected virtual String Id
		{
			get => _Id;
			set => SetValue(ref _Id, value);
		}

		protected virtual IVODCategory ParentCategory
		{
			get => _ParentCategory;
			set => SetValue(ref _ParentCategory, value);
		}

        protected virtual ReadOnlyObservableCollection<IVODCategory> ChildCategories
        {
            get => _ChildCategories;
			set => SetValue(ref _ChildCategories, value);
        }

		protected virtual ReadOnlyObservableCollection<IError> Errors
		{
			get => _Errors;
			set => SetValue(ref _Errors, value);
		}

		/// <summary>
		/// The key is built from the current Id at call time, so Id "42" gives "LoadData_42".
		/// </summary>
		protected virtual Task LoadData(CancellationToken? cancellationToken)
			=> OperationSynchronizer.PerformOperation(_GetLoadDataSynchronizationContext, $"LoadData_{Id}", _GetLoadDataValueProvider, cancellationToken);

		private async Task LoadDataSynchronized(CancellationToken? cancellationToken)
		{
			// Registering before any await means a load started later makes every IsLatestLaunch
			// check below fail, so this load's stale results are discarded.
			var latestLoadDataLaunchInfo = LastConcurrentOperator.RegisterOperationLaunch(ref _LatestLoadData);

			// Snapshot taken before the first await, so all requests use the Id and service from
			// launch time even if Id changes mid-load.
			var id = Id;
			var browseService = BrowseService;

			var segments = await SegmentsProvider.GetValue(cancellationToken).ConfigureAwait(false);

			if (latestLoadDataLaunchInfo.IsLatestLaunch(_LatestLoadData))
			{
				var category = await browseService.GetCategory(id, segments, cancellationToken).ConfigureAwait(false);

				if (latestLoadDataLaunchInfo.IsLatestLaunch(_LatestLoadData))
				{
					// A null result and IsSuccessful false both fall to the error branch;
					// comparing to true handles the nullable.
					if (category?.IsSuccessful == true)
					{
						var domainModelCategory = new DomainModelCategoryToVODCategoryAdapter(category.Result);

						// Set before sub-categories are requested, so if that request fails the
						// new parent stands beside the previous ChildCategories.
						ParentCategory = domainModelCategory;

						var subCategories = await browseService.GetSubCategories(category.Result, segments, cancellationToken).ConfigureAwait(false);

						if (latestLoadDataLaunchInfo.IsLatestLaunch(_LatestLoadData))
						{
							if (subCategories?.IsSuccessful == true)
							{
								var childCategories = ConvertDomainModelCategory(subCategories.Result).ToList();

								// Assigns a new collection rather than mutating the old one, so
								// SetValue can raise a property change.
								ChildCategories = new ReadOnlyObservableCollection<IVODCategory>(new ObservableCollection<IVODCategory>(childCategories));

								UpdateIsSeriesContextsForCategories(domainModelCategory, childCategories);
							}
							else
							{
								// The retry callback reruns LoadDataSynchronized directly with the
								// original token, outside the synchronizer.
								_MutableErrors.Add(new Error.Error("VODCategoryViewModel_LoadData_failed", ErrorType.Permanent, new Exception(subCategories?.Error?.Details), () => LoadDataSynchronized(cancellationToken)));
							}
						}
					}
					else
					{
						_MutableErrors.Add(new Error.Error("VODCategoryViewModel_LoadData_failed", ErrorType.Permanent, new Exception(category?.Error?.Details), () => LoadDataSynchronized(cancellationToken)));
					}
				}
			}
		}

		private static void UpdateIsSeriesContextsForCategories(IVODCategory parentCategory, IEnumerable<IVODCategory> categories)
		{
			foreach (var category in categories)
			{
				UpdateIsSeriesContextsForCategory(parentCategory, category);
			}
		}

		/// <summary>
		/// Context is written only when all three type tests pass; otherwise the child keeps its
		/// current value.
		/// </summary>
		private static void UpdateIsSeriesContextsForCategory(IVODCategory parentCategory, IVODCategory category)
		{
			if (parentCategory is IContainer<Bellelin.TV.VODCatalog.API.ICategory> container)
			{
				if (category is IContextualizable<Boolean> contextualizableCategory)
				{
					if (container.ContainedItem is TemplatedCategory templatedCategory)
					{
						contextualizableCategory.Context = templatedCategory.UILayoutName == _SeriesLayoutName;
					}
				}
			}
		}

		private static IEnumerable<IVODCategory> ConvertDomainModelCategory(IEnumerable<Bellelin.TV.VODCatalog.API.ICategory> categories)
		{
			return categories.Select(category => new DomainModelCategoryToVODCategoryAdapter(category));
		}

		# region IVODCategoryViewModel

		/// <summary>
		/// Write-only through the interface; setting Id does not start a load, so LoadData must be
		/// called afterwards.
		/// </summary>
		String IVODCategoryViewModel.Id
		{
			set => Id = value;
		}

		IVODCategory IVODCategoryViewModel.ParentCategory => ParentCategory;

		ReadOnlyObservableCollection<IVODCategory> IVODCategoryViewModel.ChildCategories => ChildCategories;

		ReadOnlyObservableCollection<IError> IVODCategoryViewModel.Errors => Errors;

		Task IVODCategoryViewModel.LoadData(CancellationToken? cancellationToken) => LoadData(cancellationToken);

		# endregion
    }
}
