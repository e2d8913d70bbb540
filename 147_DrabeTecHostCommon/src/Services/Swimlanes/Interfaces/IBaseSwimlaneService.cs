/*
 * Entry points for loading swimlanes and the banner from one list, and for reloading when that
 * list changes. BaseSwimlaneLoadingService implements them explicitly by forwarding to protected
 * virtual methods.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Client.Models;

namespace DrabeTec.Host.Common.Services.Swimlanes.Interfaces
{
    public interface IBaseSwimlaneService
    {
        Task LoadSwimlanes(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken);

        Task LoadBanner(IList<ISwimLane> swimlanes, CancellationToken? cancellationToken);

        Task ReloadSwimLanes(IList<ISwimLane> newSwimlanes, IList<ISwimLane> oldSwimlanes, CancellationToken? cancellationToken);
    }
}
