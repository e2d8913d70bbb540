/*
 * Loads category filters for a list of access points. LoadCategories returns only a Task, so the
 * results come through the inherited ShowCategoryFilters event.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;

public interface ICategoryFilterLoadingService : ICategoryFilterUpdateNotifier
{
    Task LoadCategories(IList<IAccessPoint> accessPoints, CancellationToken? cancellationToken);
}
