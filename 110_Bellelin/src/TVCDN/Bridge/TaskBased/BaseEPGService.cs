/*
 * Splits EPG access into a public interface surface and protected overridable methods, then adapts
 * a concrete EPGService to that shape. BaseEPGService implements each IEPGService member
 * explicitly and sends it to a protected abstract method with the same signature, so outside
 * callers must go through the interface while subclasses supply the behaviour. EPGServiceBridge is
 * one such subclass. It holds an EPGService, hands each of the five calls to the method of the
 * same shape on it, and returns the task it gets back.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.TVCDN.SDK.Services.EPG.TaskBased;

using Bellelin.TV.EPGCDN.SDK.Services;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public abstract class BaseEPGService : IEPGService
    {
        #region IEPGService
        /// <summary>
        /// Being an explicit implementation, this is reachable only through an IEPGService
        /// reference. The call on this resolves to the protected abstract overload, which
        /// dispatches virtually to the most derived override.
        /// </summary>
        Task<IResult<ResponseGetAvailableEPG_v42>> IEPGService.GetAvailableEPG(Site site, CancellationToken? token)
        {
            return this.GetAvailableEPG(site, token);
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, CancellationToken? token)
        {
            return this.GetSchedule(site, date, token);
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, Station station, CancellationToken? token)
        {
            return this.GetSchedule(site, date, station, token);
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? token)
        {
            return this.GetSchedule(site, date, segment, token);
        }

        Task<IResult<ResponseGetSchedule_v42>> IEPGService.GetSchedule(
            Site site,
            DateTime date,
            Station station,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            return this.GetSchedule(site, date, station, segment, token);
        }
        #endregion

        #region IEPGService
        /// <summary>
        /// Subclasses must implement all five overloads. The four GetSchedule variants differ only
        /// in which of Station and EPGSegmentRange they take, so overload resolution on the
        /// argument types picks which one runs.
        /// </summary>
        protected abstract Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(Site site, CancellationToken? token);

        protected abstract Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, CancellationToken? token);

        protected abstract Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, CancellationToken? token);

        protected abstract Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? token);

        protected abstract Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            EPGSegmentRange segment,
            CancellationToken? token);
        #endregion
    }

    /// <summary>
    /// With no access modifier the bridge is internal to its assembly, and other code sees it only
    /// as an IEPGService or BaseEPGService.
    /// </summary>
    class EPGServiceBridge : BaseEPGService
    {
        private readonly EPGService _BridgedService;

        public EPGServiceBridge(EPGService serviceToBridge)
        {
            // A null service is rejected up front, so every override can call _BridgedService
            // without a check.
            this._BridgedService = serviceToBridge ?? throw new ArgumentNullException(nameof(serviceToBridge));
        }

        #region IEPGService
        /// <summary>
        /// The overrides appear in a different order from the base declarations, which does not
        /// matter because each is matched by its parameter list.
        /// </summary>
        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            CancellationToken? token)
        {
            return this._BridgedService.GetSchedule(site, date, station, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            return this._BridgedService.GetSchedule(site, date, segment, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            CancellationToken? token)
        {
            return this._BridgedService.GetSchedule(site, date, token);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            return this._BridgedService.GetSchedule(site, date, station, segment, token);
        }

        protected override Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(
            Site site,
            CancellationToken? token)
        {
            return this._BridgedService.GetAvailableEPG(site, token);
        }
        #endregion
    }
}
