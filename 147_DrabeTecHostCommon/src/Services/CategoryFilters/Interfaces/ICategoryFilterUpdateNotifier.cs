/*
 * Declares the single event that subscribers use to show category filters.
 */
using System;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;

public interface ICategoryFilterUpdateNotifier
{
    event EventHandler<ShowCategoryFiltersEventArgs> ShowCategoryFilters;
}
