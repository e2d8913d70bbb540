/*
 * Maps every IPVRService member onto a protected abstract overload that also takes a nullable
 * CancellationToken, so derived services implement one set of methods. The interface members are
 * implemented explicitly, so they are reachable only through an IPVRService reference, and each
 * just forwards its arguments. DeleteRecordings is the only interface member that carries a token
 * from the caller. The others supply CancellationToken.None, so overrides get a non-null token
 * from those paths.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.BTAIntegration.Services.PVRService
{
    public abstract class PVRServiceBase : IPVRService
    {
        #region IPVRService implementation

        /// <summary>
        /// The caller's token, which may be null, is passed on unchanged.
        /// </summary>
        Task<IDeleteRecordingsResult> IPVRService.DeleteRecordings(IEnumerable<IRecordingDataModel> recordings,
            CancellationToken? cancellationToken) => DeleteRecordings(recordings, cancellationToken);

        /// <summary>
        /// The obsolete single delete that IPVRService still declares; it forwards like the others.
        /// </summary>
        [System.Obsolete("2019-01-10 use DeleteRecordings instead.")]
        Task<IDeleteRecordingResult> IPVRService.DeleteRecording(IRecordingDataModel recording) =>
            DeleteRecording(recording, CancellationToken.None);

        /// <summary>
        /// Token-less interface calls like this one pass CancellationToken.None, a token that never
        /// signals. Overrides need no null handling for it, but these entry points cannot be
        /// cancelled.
        /// </summary>
        Task<IGetRecordingQuotaListResult> IPVRService.GetRecordingQuotaList(IUser user) =>
            GetRecordingQuotaList(user, CancellationToken.None);

        /// <summary>
        /// resultLimit and isOrderByAscending stay nullable all the way down, so the implementation
        /// decides what a null limit or ordering means.
        /// </summary>
        Task<IGetRecordingsResult> IPVRService.GetRecordings(GetRecordingsFilter filter, int? resultLimit,
            bool? isOrderByAscending) => GetRecordings(filter, resultLimit, isOrderByAscending, CancellationToken.None);

        Task<IGetScheduledRecordingsResult> IPVRService.GetScheduledRecordings() =>
            GetScheduledRecordings(CancellationToken.None);

        /// <summary>
        /// The nullable limit and ordering pass through here the same way as in GetRecordings.
        /// </summary>
        Task<IGetSeriesRecordingResult> IPVRService.GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending) =>
            GetSeriesRecordings(resultLimit, isOrderByAscending, CancellationToken.None);

        Task<IScheduleRecordingResult> IPVRService.ScheduleRecording(IAiringDataModel airingDataModel) =>
            ScheduleRecording(airingDataModel, CancellationToken.None);

        /// <summary>
        /// episodesToKeep stays nullable, and a null is handed to the implementation to interpret.
        /// </summary>
        Task<IScheduleSeriesRecordingResult> IPVRService.ScheduleSeriesRecording(IAiringDataModel airingDataModel, uint? episodesToKeep) =>
            ScheduleSeriesRecording(airingDataModel, episodesToKeep, CancellationToken.None);

        Task<IUnscheduleRecordingResult> IPVRService.UnscheduleRecording(IRecordingDataModel recording)=>
            UnscheduleRecording(recording, CancellationToken.None);

        Task<IUnscheduleSeriesRecordingResult> IPVRService.UnscheduleSeriesRecording(
            ISeriesDetailDataModel seriesDetailDataModel) => UnscheduleSeriesRecording(seriesDetailDataModel, CancellationToken.None);

        Task<IUpdateRecordingResult> IPVRService.UpdateRecording(IRecordingDataModel recording) =>
            UpdateRecording(recording, CancellationToken.None);

        Task<IUpdateSeriesRecordingResult> IPVRService.UpdateSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel) =>
            UpdateSeriesRecording(seriesDetailDataModel, CancellationToken.None);
        #endregion
        /// <summary>
        /// Implementations receive a nullable token. A null arrives only through DeleteRecordings,
        /// whose interface member takes a nullable token.
        /// </summary>
        protected abstract Task<IDeleteRecordingsResult> DeleteRecordings(IEnumerable<IRecordingDataModel> recordings,
            CancellationToken? cancellationToken);

        /// <summary>
        /// Calls to this obsolete member raise a compiler warning unless they come from code that
        /// is itself marked obsolete, as the forwarding interface member above is.
        /// </summary>
        [System.Obsolete("2019-01-10 use DeleteRecordings instead.")]
        protected abstract Task<IDeleteRecordingResult> DeleteRecording(IRecordingDataModel recording,
            CancellationToken? cancellationToken);

        protected abstract Task<IGetRecordingQuotaListResult> GetRecordingQuotaList(IUser user,
            CancellationToken? cancellationToken);

        protected abstract Task<IGetRecordingsResult> GetRecordings(GetRecordingsFilter filter, int? resultLimit,
            bool? isOrderByAscending, CancellationToken? cancellationToken);

        /// <summary>
        /// It takes no query arguments, so only the token distinguishes it from the interface
        /// member.
        /// </summary>
        protected abstract Task<IGetScheduledRecordingsResult> GetScheduledRecordings(CancellationToken? cancellationToken);

        protected abstract Task<IGetSeriesRecordingResult> GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending,
            CancellationToken? cancellationToken);

        protected abstract Task<IScheduleRecordingResult> ScheduleRecording(IAiringDataModel airingDataModel,
            CancellationToken? cancellationToken);

        protected abstract Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(IAiringDataModel airingDataModel,
            uint? episodesToKeep, CancellationToken? cancellationToken);

        protected abstract Task<IUnscheduleRecordingResult> UnscheduleRecording(IRecordingDataModel recording,
            CancellationToken? cancellationToken);

        protected abstract Task<IUnscheduleSeriesRecordingResult> UnscheduleSeriesRecording(
            ISeriesDetailDataModel seriesDetailDataModel, CancellationToken? cancellationToken);

        protected abstract Task<IUpdateRecordingResult> UpdateRecording(IRecordingDataModel recording,
            CancellationToken? cancellationToken);

        protected abstract Task<IUpdateSeriesRecordingResult> UpdateSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel,
            CancellationToken? cancellationToken);
    }
}
