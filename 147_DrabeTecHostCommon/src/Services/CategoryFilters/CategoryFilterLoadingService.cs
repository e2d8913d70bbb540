/*
 * Converts access points into category filters and announces them through the ShowCategoryFilters
 * event. LoadCategories starts one conversion task per access point, awaits them all together, and
 * raises the event with every resulting filter except the first. Subscribers attach through the
 * explicit interface event, whose accessors forward to the protected event that
 * OnShowCategoryFiltersChanged raises, so a subclass can change how the event is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;
using DrabeTec.Host.Common.Models.SwimLanes;
using DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;

namespace DrabeTec.Host.Common.Services.CategoryFilters
{
    public class CategoryFilterLoadingService : ICategoryFilterLoadingService,
                                                ICategoryFilterUpdateNotifier
    {

        protected virtual IConverter<IAccessPoint, Task<IIdentifiable<string>>> AccessPointToCategoryFilterConverter { get; }

        public CategoryFilterLoadingService(IConverter<IAccessPoint, Task<IIdentifiable<string>>> accessPointToCategoryFilterConverter)
        {
            AccessPointToCategoryFilterConverter = accessPointToCategoryFilterConverter ?? throw new ArgumentNullException(nameof(accessPointToCategoryFilterConverter));
        }

        /// <summary>
        /// Returns without raising the event when there are no access points or every conversion
        /// task is null. Task.WhenAll keeps the order of the tasks, and Skip(1) then drops the
        /// first filter: for three access points with three non-null tasks, the event carries the
        /// filters of the second and third. If any conversion faults, the await throws and no event
        /// is raised.
        /// </summary>
        protected virtual async Task LoadAndShowCategories(IList<IAccessPoint> accessPoints, CancellationToken? cancellationToken)
        {
            var convertAccessPointsToCategoryFilterTasks = GetConvertAccessPointsToCategoryFilterTasks(accessPoints, cancellationToken);

            if (convertAccessPointsToCategoryFilterTasks is null || !convertAccessPointsToCategoryFilterTasks.Any())
                return;

            var categoryFilters = await Task.WhenAll(convertAccessPointsToCategoryFilterTasks).ConfigureAwait(false);

            OnShowCategoryFiltersChanged(categoryFilters is not null ?
                new ShowCategoryFiltersEventArgs(categoryFilters.Skip(1).ToList()) : new ShowCategoryFiltersEventArgs(null));
        }

        #region ICategoryFilterUpdateNotifier

        protected virtual event EventHandler<ShowCategoryFiltersEventArgs> ShowCategoryFiltersEvent;

        /// <summary>
        /// The awaits before this call use ConfigureAwait(false), so handlers may run on a
        /// thread-pool thread rather than on the caller's context.
        /// </summary>
        protected virtual void OnShowCategoryFiltersChanged(ShowCategoryFiltersEventArgs showCategoryFiltersEventArgs)
        {
            ShowCategoryFiltersEvent?.Invoke(this, showCategoryFiltersEventArgs);
        }

        #endregion ICategoryFilterUpdateNotifier

        #region private

        /// <summary>
        /// The converter may return null tasks, and these are filtered out. A null input list, or
        /// no tasks left after filtering, gives null rather than an empty list.
        /// </summary>
        private IList<Task<IIdentifiable<string>>> GetConvertAccessPointsToCategoryFilterTasks(IList<IAccessPoint> accessPoints, CancellationToken? cancellationToken)
        {
            var tasks = accessPoints?.Select(x => AccessPointToCategoryFilterConverter.Convert(x))
                .Where(task => task is not null)
                .ToList();

            if (tasks is not null && tasks.Any())
                return tasks;

            return null;
        }

        #endregion private

        #region ICategoryFiltersLoadingService

        Task ICategoryFilterLoadingService.LoadCategories(IList<IAccessPoint> accessPoints, CancellationToken? cancellationToken)
        {
            return LoadAndShowCategories(accessPoints, cancellationToken);
        }

        #endregion ICategoryFiltersLoadingService

        #region ICategoryFilterUpdateNotifier Explicit Interface Implementation

        event EventHandler<ShowCategoryFiltersEventArgs> ICategoryFilterUpdateNotifier.ShowCategoryFilters
        {
            add => ShowCategoryFiltersEvent += value;
            remove => ShowCategoryFiltersEvent -= value;
        }
        #endregion ICategoryFilterUpdateNotifier Explicit Interface Implementation
    }
}
