/*
 * Fetches the list of access points from the swim-lane service and picks one of them as the
 * current access point: either the first one, or the one whose Id matches a category filter. The
 * interface members are explicit implementations that forward to protected virtual methods, so a
 * subclass can change the behaviour by overriding those methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.API;
using Bellelin.Core.Extensions;
using Bellelin.TV.Client.Models;
using Bellelin.TV.Client.Services;
using Bellelin.TV.DomainModel;
using DrabeTec.Host.Common.Models.SwimLanes;

namespace DrabeTec.Host.Common.Services.AccessPoints
{

    public class AccessPointsService : IAccessPointsService
    {
        #region Properties

        protected virtual ISwimLaneService SwimlaneService { get; }

        #endregion Properties

        #region Constructors

        public AccessPointsService(ISwimLaneService swimLaneService)
        {
            SwimlaneService = swimLaneService ?? throw new ArgumentNullException(nameof(SwimlaneService));
        }
        #endregion Constructors

        /// <summary>
        /// A null list gives null. With no filter the first entry is returned. With a filter, the
        /// first entry whose Id equals the filter's Id is returned, and null comes back when the
        /// list is empty or nothing matches.
        /// </summary>
        protected virtual IAccessPoint GetCurrentAccessPoint(IIdentifiable<string> categoryFilter, IList<IAccessPoint> accessPoints)
        {
            if (accessPoints == null)
                return null;

            return categoryFilter == null
                       ? accessPoints.FirstOrDefault()
                       : accessPoints.FirstOrDefault(x => x.Id == categoryFilter.Id);
        }

        /// <summary>
        /// Unwraps the domain model result. A null result from the swim-lane service gives null,
        /// not an empty list, so callers must check for null.
        /// </summary>
        protected virtual async Task<IList<IAccessPoint>> LoadAccessPoints(CancellationToken? cancellationToken)
        {
            IList<IAccessPoint> result = null;

            var accessPointsResult = await ExecuteGetAccessPointsCommand(cancellationToken).ConfigureAwait(false);

            if (accessPointsResult != null)
            {
                result = accessPointsResult.Result;
            }

            return result;
        }

        #region Private

        private Task<IDomainModelResult<IList<IAccessPoint>>> ExecuteGetAccessPointsCommand(CancellationToken? cancellationToken)
        {
            return SwimlaneService.GetAccessPoints();
        }

        #endregion Private

        #region IAccessPointsService

        Task<IList<IAccessPoint>> IAccessPointsService.LoadAccessPoints(CancellationToken? cancellationToken)
        {
            return LoadAccessPoints(cancellationToken);
        }

        IAccessPoint IAccessPointsService.GetCurrentAccessPoint(IIdentifiable<string> categoryFilter, IList<IAccessPoint> accessPoints)
        {
            return GetCurrentAccessPoint(categoryFilter, accessPoints);
        }
        #endregion IAccessPointsService
    }
}
