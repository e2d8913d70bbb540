/*
 * Wraps another EPG service so that each schedule and available-EPG request is handed to
 * OperationSynchronizer.PerformOperation together with a string key built from its arguments. The
 * constructor builds one value provider per request shape, and each provider forwards its argument
 * tuple to the base class call. Each override builds the key, packs its arguments into the
 * matching tuple and passes both, with one of the two task dictionaries, to the synchronizer. The
 * dictionaries live as long as the instance and are shared by all callers.
 */
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TV.EPGCDN.SDK.Services;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVCDN.SDK.Model.Responses;
using Bellelin.Core.OperationSynchronization.TaskBased;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    internal class SynchronizingEPGService : BaseDecoratingEPGService
    {
        #region Member Variables

        private readonly Core.Providers.TaskBased.IValueProvider<Site, IResult<ResponseGetAvailableEPG_v42>> _GetAvailableEPG_Performer;
        /// <summary>
        /// One provider per GetSchedule overload; each one unpacks its tuple into the base class
        /// overload of the same shape.
        /// </summary>
        private readonly Core.Providers.TaskBased.IValueProvider<ValueTuple<Site, DateTime>, IResult<ResponseGetSchedule_v42>> _GetSchedule_Performer1;
        private readonly Core.Providers.TaskBased.IValueProvider<ValueTuple<Site, DateTime, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> _GetSchedule_Performer2;
        private readonly Core.Providers.TaskBased.IValueProvider<ValueTuple<Site, DateTime, Station>, IResult<ResponseGetSchedule_v42>> _GetSchedule_Performer3;
        private readonly Core.Providers.TaskBased.IValueProvider<ValueTuple<Site, DateTime, Station, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>> _GetSchedule_Performer4;
        /// <summary>
        /// Available-EPG tasks get their own dictionary because their result type differs from that
        /// of schedule tasks.
        /// </summary>
        private readonly Core.Collections.IConcurrentDictionary<string, Task<IResult<ResponseGetAvailableEPG_v42>>> _SyncContext_GetAvailableEPG = new Core.Collections.ThreadSafeDictionary<string, Task<IResult<ResponseGetAvailableEPG_v42>>>();
        /// <summary>
        /// All four GetSchedule overloads share this dictionary, so their keys must differ whenever
        /// their arguments do; GetOperationIdentifierForGetSchedule ensures this.
        /// </summary>
        private readonly Core.Collections.IConcurrentDictionary<string, Task<IResult<ResponseGetSchedule_v42>>> _SyncContext_GetSchedule = new Core.Collections.ThreadSafeDictionary<string, Task<IResult<ResponseGetSchedule_v42>>>();

        #endregion

        #region Constructors

        public SynchronizingEPGService(IEPGService instanceToDecorate) : base(instanceToDecorate)
        {
            // "base." makes a non-virtual call to the base class implementation; calling the
            // override here would lead straight back into PerformOperation instead of performing
            // the request.
            _GetAvailableEPG_Performer = new Core.Providers.TaskBased.ValueProvider<Site, IResult<ResponseGetAvailableEPG_v42>>((site, cToken) => base.GetAvailableEPG(site, cToken));
            _GetSchedule_Performer1 = new Core.Providers.TaskBased.ValueProvider<ValueTuple<Site, DateTime>, IResult<ResponseGetSchedule_v42>>((tuple, cToken) => base.GetSchedule(tuple.Item1, tuple.Item2, cToken));
            _GetSchedule_Performer2 = new Core.Providers.TaskBased.ValueProvider<ValueTuple<Site, DateTime, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>>((tuple, cToken) => base.GetSchedule(tuple.Item1, tuple.Item2, tuple.Item3, cToken));
            _GetSchedule_Performer3 = new Core.Providers.TaskBased.ValueProvider<ValueTuple<Site, DateTime, Station>, IResult<ResponseGetSchedule_v42>>((tuple, cToken) => base.GetSchedule(tuple.Item1, tuple.Item2, tuple.Item3, cToken));
            _GetSchedule_Performer4 = new Core.Providers.TaskBased.ValueProvider<ValueTuple<Site, DateTime, Station, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>>((tuple, cToken) => base.GetSchedule(tuple.Item1, tuple.Item2, tuple.Item3, tuple.Item4, cToken));
        }

        #endregion

        #region Methods

        /// <summary>
        /// Example: site 5, station 7 and a segment named Morning give
        /// "sit:5_dt:&lt;day&gt;_stt:7_seg:Morning", while no station and no segment give just
        /// "sit:5_dt:&lt;day&gt;_".
        /// </summary>
        private static string GetOperationIdentifierForGetSchedule(Site site, DateTime date, Station station, EPGSegmentRange segment)
        {
            var sBuilder = new StringBuilder();
            // date.Date drops the time of day, so requests for different times on the same day get
            // the same key; the date text follows the current culture. site must not be null,
            // since its Id is read.
            sBuilder.AppendFormat("sit:{0}_dt:{1}_", site.Id, date.Date);
            // The station and segment parts are added only when given. Their "stt:" and "seg:"
            // prefixes keep a station-only key from matching a segment-only one.
            if (station != null)
            {
                sBuilder.AppendFormat("stt:{0}_", station.Id);
            }
            if (segment != null)
            {
                sBuilder.AppendFormat("seg:{0}", segment.Name);
            }
            return sBuilder.ToString();
        }

        protected override Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(Site site, CancellationToken? cancellationToken)
        {
            // The key holds the site Id alone, so any two available-EPG requests for the same site
            // Id use the same dictionary entry.
            return OperationSynchronizer<Site, IResult<ResponseGetAvailableEPG_v42>>.PerformOperation(_SyncContext_GetAvailableEPG, "sit:" + site.Id, _GetAvailableEPG_Performer, site, cancellationToken);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, CancellationToken? cancellationToken)
        {
            // Station and segment are passed as null, so the key carries only the site and the
            // day.
            return OperationSynchronizer<ValueTuple<Site, DateTime>, IResult<ResponseGetSchedule_v42>>.PerformOperation(_SyncContext_GetSchedule, GetOperationIdentifierForGetSchedule(site, date, null, null), _GetSchedule_Performer1, new ValueTuple<Site, DateTime>(site, date), cancellationToken);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? cancellationToken)
        {
            return OperationSynchronizer<ValueTuple<Site, DateTime, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>>.PerformOperation(_SyncContext_GetSchedule, GetOperationIdentifierForGetSchedule(site, date, null, segment), _GetSchedule_Performer2, new ValueTuple<Site, DateTime, EPGSegmentRange>(site, date, segment), cancellationToken);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, CancellationToken? cancellationToken)
        {
            return OperationSynchronizer<ValueTuple<Site, DateTime, Station>, IResult<ResponseGetSchedule_v42>>.PerformOperation(_SyncContext_GetSchedule, GetOperationIdentifierForGetSchedule(site, date, station, null), _GetSchedule_Performer3, new ValueTuple<Site, DateTime, Station>(site, date, station), cancellationToken);
        }

        protected override Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, EPGSegmentRange segment, CancellationToken? cancellationToken)
        {
            return OperationSynchronizer<ValueTuple<Site, DateTime, Station, EPGSegmentRange>, IResult<ResponseGetSchedule_v42>>.PerformOperation(_SyncContext_GetSchedule, GetOperationIdentifierForGetSchedule(site, date, station, segment), _GetSchedule_Performer4, new ValueTuple<Site, DateTime, Station, EPGSegmentRange>(site, date, station, segment), cancellationToken);
        }

        #endregion
    }
}
