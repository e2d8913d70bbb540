using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using Bellelin.TV.DomainModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Host.Common.Services.InteractiveEvents;

/// <summary>
/// Interactive events come from the TV-guide service and are matched to airings.
/// </summary>
public interface IInteractiveEventService
{
    /// <summary>
    /// Returns a event for specified airing. Null will be returned
    /// in case no event was found.
    /// </summary>
    public Task<Event> GetEvent(IAiring airing, CancellationToken? cancellationToken = default);

    /// <summary>
    /// Gets all events.
    /// </summary>
    public Task<IList<Event>> GetAllEvents(CancellationToken? cancellationToken = default);
}
