/*
 * Loads access points and picks the current one for a category filter.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Identification;
using Bellelin.TV.Client.Models;

namespace DrabeTec.Host.Common.Services.AccessPoints;

public interface IAccessPointsService
{
    Task<IList<IAccessPoint>> LoadAccessPoints(CancellationToken? cancellationToken);

    /// <summary>
    /// Works on a list passed in by the caller, such as the one LoadAccessPoints returned, and does
    /// not load anything itself.
    /// </summary>
    IAccessPoint GetCurrentAccessPoint(
        IIdentifiable<string> categoryFilter, IList<IAccessPoint> accessPoints);
}
