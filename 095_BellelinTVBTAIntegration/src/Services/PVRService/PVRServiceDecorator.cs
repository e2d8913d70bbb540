/*
 * Wraps another IPVRService and passes each call through to it, so subclasses override only the
 * calls they change and use base to continue down the chain. Calls arrive through PVRServiceBase's
 * explicit interface members, reach these overrides, and leave through the decorated object's
 * public IPVRService members. DeleteRecordings is the only override that hands its
 * cancellationToken on. Every other override calls the token-less interface member, so its token
 * goes no further.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    public abstract class PVRServiceDecorator : PVRServiceBase, IDecorator<IPVRService>
    {
        #region IDecorator<IPVRService> implementation
        /// <summary>
        /// Exposes the wrapped service through IDecorator without making the protected property
        /// public.
        /// </summary>
        IPVRService IDecorator<IPVRService>.DecoratedObject => DecoratedObject;
        #endregion

        public PVRServiceDecorator(IPVRService decoratedObject)
        {
            // A null inner service is rejected at construction, so the overrides below never see a
            // null DecoratedObject unless a subclass overrides the property.
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        #region Non-public properties

        /// <summary>
        /// The property is virtual, so a subclass can redirect every forwarding override below by
        /// returning a different service.
        /// </summary>
        protected virtual IPVRService DecoratedObject { get; }

        #endregion

        #region Non-public abstract members of PVRServiceBase

        protected override Task<IDeleteRecordingsResult> DeleteRecordings(IEnumerable<IRecordingDataModel> recordings, 
            CancellationToken? cancellationToken)
        {
            // The caller's token, null included, reaches the inner service here.
            return DecoratedObject.DeleteRecordings(recordings, cancellationToken);
        }

        [System.Obsolete("2019-01-10 use DeleteRecordings instead.")]
        protected override Task<IDeleteRecordingResult> DeleteRecording(IRecordingDataModel recording,
            CancellationToken? cancellationToken)
        {
            // This calls the obsolete interface member, and doing so from this obsolete-marked
            // override raises no warning.
            return DecoratedObject.DeleteRecording(recording);
        }

        protected override Task<IGetRecordingQuotaListResult> GetRecordingQuotaList(IUser user, 
            CancellationToken? cancellationToken)
        {
            // The user goes through as given, and cancellationToken is not passed on.
            return DecoratedObject.GetRecordingQuotaList(user);
        }

        protected override Task<IGetRecordingsResult> GetRecordings(GetRecordingsFilter filter, int? resultLimit, 
            bool? isOrderByAscending, CancellationToken? cancellationToken)
        {
            // The nullable limit and ordering are forwarded as given.
            return DecoratedObject.GetRecordings(filter, resultLimit, isOrderByAscending);
        }

        protected override Task<IGetScheduledRecordingsResult> GetScheduledRecordings(CancellationToken? cancellationToken)
        {
            return DecoratedObject.GetScheduledRecordings();
        }

        protected override Task<IGetSeriesRecordingResult> GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.GetSeriesRecordings(resultLimit, isOrderByAscending);
        }

        protected override Task<IScheduleRecordingResult> ScheduleRecording(IAiringDataModel airingDataModel, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.ScheduleRecording(airingDataModel);
        }

        protected override Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(IAiringDataModel airingDataModel, 
            uint? episodesToKeep, CancellationToken? cancellationToken)
        {
            // episodesToKeep goes through unchanged, null included. OnlinePVRService reaches this
            // override after converting the airing.
            return DecoratedObject.ScheduleSeriesRecording(airingDataModel, episodesToKeep);
        }

        protected override Task<IUnscheduleRecordingResult> UnscheduleRecording(IRecordingDataModel recording, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.UnscheduleRecording(recording);
        }

        protected override Task<IUnscheduleSeriesRecordingResult> UnscheduleSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.UnscheduleSeriesRecording(seriesDetailDataModel);
        }

        protected override Task<IUpdateRecordingResult> UpdateRecording(IRecordingDataModel recording, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.UpdateRecording(recording);
        }

        protected override Task<IUpdateSeriesRecordingResult> UpdateSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel, 
            CancellationToken? cancellationToken)
        {
            return DecoratedObject.UpdateSeriesRecording(seriesDetailDataModel);
        }

        #endregion
    }
}
