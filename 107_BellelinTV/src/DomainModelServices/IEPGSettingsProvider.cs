/*
 * Supplies EPG settings asynchronously: the bounds-checkable DateTime range for airings, and the
 * TV replay window as a nullable TimeSpan.
 */
using Bellelin.Core.Range;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public interface IEPGSettingsProvider
    {
        Task<ComparableBoundsCheckableRange<DateTime>> EPGAiringsRange(CancellationToken? cancellationToken = default(CancellationToken?));
        Task<TimeSpan?> TVReplayWindow(CancellationToken? cancellationToken = default(CancellationToken?));
    }
}
