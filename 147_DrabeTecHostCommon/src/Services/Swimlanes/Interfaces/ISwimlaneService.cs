/*
 * Starts swim lane and banner loads and reloads, and holds a write-only interactive player switch.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace DrabeTec.Host.Common.Services.Swimlanes.Interfaces;

public interface ISwimlaneService
{
    /// <summary>
    /// None of these methods returns data; ISwimlaneUpdatingService pairs them with the events of
    /// ISwimlaneUpdateNotifier.
    /// </summary>
    Task LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken);
    Task LoadBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken);
    Task ReloadSwimLanes(IList<ISwimLane> newSwimlanes, CancellationToken? cancellationToken);
    bool IsInteractivePlayerEnabled { set; }
}
