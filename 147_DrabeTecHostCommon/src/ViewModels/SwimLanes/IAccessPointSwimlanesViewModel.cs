/*
 * Drives the swim lanes of the current access point for a screen. It raises both swim lane and
 * category filter events, and it has synchronous pause and resume hooks and disposal.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using DrabeTec.Host.Common.Services.CategoryFilters.Interfaces;
using DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

namespace DrabeTec.Host.Common.ViewModels.SwimLanes;

public interface IAccessPointSwimlanesViewModel : ISwimlaneUpdateNotifier, ICategoryFilterUpdateNotifier, IDisposable
{
    /// <summary>
    /// Both arguments are optional: the filter defaults to null and the token to default.
    /// </summary>
    Task LoadSwimlanesOfCurrentAccessPointForSelectedCategory(IIdentifiable<string> categoryFilter = null, CancellationToken? cancellationToken = default);
    bool IsInteractivePlayerEnabled { set; }
    void OnResume();
    void OnPause();
}
