/*
 * Wraps another IEPGService and sends every call through an intervention helper, together with a
 * handler chosen for that call's argument shape. Five handlers are required at construction, one
 * per IEPGService overload. Each is typed on the call's arguments (a single Site, or a Tuple of
 * Site, DateTime and the optional Station and segment) and on the call's result type. Each
 * override hands the helper its arguments, the matching handler, the inherited forwarding method
 * as the operation and the token. What happens to them is up to the helper and handler, not this
 * class.
 */
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.EPGCDN.SDK.Services;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    public class InterveningEPGService : BaseDecoratingEPGService
    {
        /// <summary>
        /// Every handler is mandatory and none has a default, so a handler must be supplied even
        /// for call shapes the caller does not otherwise care about.
        /// </summary>
        public InterveningEPGService(
            IEPGService decoratedObject,
            IInterventionHandler<Site, IResult<ResponseGetAvailableEPG_v42>> getAvailableEPGInterventionHandler,
            IInterventionHandler<Tuple<Site, DateTime>, IResult<ResponseGetSchedule_v42>> getSchedulePerDateTimeInterventionHandler,
            IInterventionHandler<Tuple<Site, DateTime, Station>, IResult<ResponseGetSchedule_v42>> getSchedulePerDateTimeAndStationInterventionHandler,
            IInterventionHandler<Tuple<Site, DateTime, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> getSchedulePerDateTimeAndSegmentInterventionHandler,
            IInterventionHandler<Tuple<Site, DateTime, Station, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> getSchedulePerDateTimeStationAndSegmentInterventionHandler)
            : base(decoratedObject)
        {
            this.GetAvailableEPGInterventionHandler = getAvailableEPGInterventionHandler ?? throw new ArgumentNullException(nameof(getAvailableEPGInterventionHandler));
            this.GetSchedulePerDateTimeInterventionHandler = getSchedulePerDateTimeInterventionHandler ?? throw new ArgumentNullException(nameof(getSchedulePerDateTimeInterventionHandler));
            this.GetSchedulePerDateTimeAndStationInterventionHandler = getSchedulePerDateTimeAndStationInterventionHandler ?? throw new ArgumentNullException(nameof(getSchedulePerDateTimeAndStationInterventionHandler));
            this.GetSchedulePerDateTimeAndSegmentInterventionHandler = getSchedulePerDateTimeAndSegmentInterventionHandler ?? throw new ArgumentNullException(nameof(getSchedulePerDateTimeAndSegmentInterventionHandler));
            this.GetSchedulePerDateTimeStationAndSegmentInterventionHandler = getSchedulePerDateTimeStationAndSegmentInterventionHandler ?? throw new ArgumentNullException(nameof(getSchedulePerDateTimeStationAndSegmentInterventionHandler));
        }

        /// <summary>
        /// The handler properties are virtual, so a subclass may return a different handler than
        /// the one the constructor stored. The constructor still insists on non-null arguments even
        /// then.
        /// </summary>
        protected virtual IInterventionHandler<Site, IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPGInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<Site, DateTime>, IResult<ResponseGetSchedule_v42>> GetSchedulePerDateTimeInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<Site, DateTime, Station>, IResult<ResponseGetSchedule_v42>> GetSchedulePerDateTimeAndStationInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<Site, DateTime, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> GetSchedulePerDateTimeAndSegmentInterventionHandler { get; }

        protected virtual IInterventionHandler<Tuple<Site, DateTime, Station, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> GetSchedulePerDateTimeStationAndSegmentInterventionHandler { get; }

        #region IEPGService
        protected override Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(
            Site site,
            CancellationToken? token)
        {
            // base.GetAvailableEPG names the inherited forwarding method, which calls the
            // decorated service. Passing this.GetAvailableEPG would make the operation this
            // override again and recurse without end.
            return Intervention.PerformOperationWithIntervention<Site, IResult<ResponseGetAvailableEPG_v42>>(
                site,
                this.GetAvailableEPGInterventionHandler,
                base.GetAvailableEPG,
                token
            );
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            CancellationToken? token)
        {
            // The two-value TupleIntervention form matches the handler's Tuple<Site, DateTime>
            // input, and the explicit type arguments also pick the matching base.GetSchedule
            // overload out of the method group.
            return TupleIntervention.PerformOperationWithIntervention<Site, DateTime, IResult<ResponseGetSchedule_v42>>(
                site,
                date,
                this.GetSchedulePerDateTimeInterventionHandler,
                base.GetSchedule,
                token
            );
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            // The type arguments Site, DateTime, EPGSegmentRange make base.GetSchedule bind to the
            // segment overload rather than the station overload of the same arity, because the
            // third parameter types differ.
            return TupleIntervention.PerformOperationWithIntervention<Site, DateTime, EPGSegmentRange, IResult<ResponseGetSchedule_v42>>(
                site,
                date,
                segment,
                this.GetSchedulePerDateTimeAndSegmentInterventionHandler,
                base.GetSchedule,
                token
            );
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            CancellationToken? token)
        {
            return TupleIntervention.PerformOperationWithIntervention<Site, DateTime, Station, IResult<ResponseGetSchedule_v42>>(
                site,
                date,
                station,
                this.GetSchedulePerDateTimeAndStationInterventionHandler,
                base.GetSchedule,
                token
            );
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(
            Site site,
            DateTime date,
            Station station,
            EPGSegmentRange segment,
            CancellationToken? token)
        {
            // The four-value form pairs with the Tuple<Site, DateTime, Station, EPGSegmentRange>
            // handler. As in every other override, the token is given to the helper unchanged.
            return TupleIntervention.PerformOperationWithIntervention<Site, DateTime, Station, EPGSegmentRange, IResult<ResponseGetSchedule_v42>>(
                site,
                date,
                station,
                segment,
                this.GetSchedulePerDateTimeStationAndSegmentInterventionHandler,
                base.GetSchedule,
                token
            );
        }
        #endregion
    }
}
