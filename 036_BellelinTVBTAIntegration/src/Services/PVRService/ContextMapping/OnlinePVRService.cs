using System;
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.BTAIntegration.Exceptions;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Services.PVRService;
using Bellelin.TV.DataModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.PVRService.ContextMapping
{
    /// <summary>
    /// Represents the 'Decorated Object'.
    /// List of implemented methods that are actually calls the implementation of the wrapped <see cref="IPVRService"/> instance.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Services.PVRService.IPVRService" />
    /// <seealso cref="Bellelin.Core.IDecoratorPattern{Bellelin.TV.Services.PVRService.IPVRService}" />
    public class OnlinePVRService : IPVRService, IDecoratorPattern<IPVRService>
    {
        /// <summary>
        /// All calls are forwarded to this instance. Only the scheduling calls change their
        /// argument first.
        /// </summary>
        readonly IPVRService _DecoratedObject;
        /// <summary>
        /// Turns an app airing into the back end's Airing before scheduling. The result is passed
        /// on as the airing argument.
        /// </summary>
        readonly IConverter<IAiringDataModel, Airing> _AiringToBTAAiringConverter;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlinePVRService"/> class.
        /// </summary>
        /// <param name="decoratedObject">The 'Decorated Object' of the 'Decorator Pattern'.</param>
        /// <param name="airingToBTAAiringConverter">The airing to BTA airing converter.</param>
        /// <exception cref="ArgumentNullException"><paramref name="decoratedObject" /> is null.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="airingToBTAAiringConverter" /> is null.</exception>
        public OnlinePVRService(IPVRService decoratedObject, IConverter<IAiringDataModel, Airing> airingToBTAAiringConverter)
        {
            // Both dependencies are required. A null one fails at construction rather than on
            // first use.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException("decoratedObject");
            _AiringToBTAAiringConverter = airingToBTAAiringConverter ?? throw new ArgumentNullException("airingToBTAAiringConverter");
        }

        /// <summary>
        /// The 'Decorated Object' of the 'Decorator Pattern'.
        /// </summary>
        IPVRService IDecoratorPattern<IPVRService>.DecoratedObject
        {
            get
            {
                // Exposed only through the explicit interface, so callers must cast to
                // IDecoratorPattern to reach the wrapped service.
                return _DecoratedObject;
            }
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'DeleteRecordings'.
        /// </summary>
        /// <param name="recordings">The recordings that should be deleted.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <exception cref="ArgumentNullException"><paramref name="recordings"/> is null.</exception>
        Task<IDeleteRecordingsResult> IPVRService.DeleteRecordings(IEnumerable<IRecordingDataModel> recordings, CancellationToken? cancellationToken)
        {
            // Passed through unchanged, including a null cancellation token.
            return _DecoratedObject.DeleteRecordings(recordings, cancellationToken);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'DeleteRecording'.
        /// </summary>
        /// <param name="recording">The recording that should be deleted.</param>
        /// <exception cref="ArgumentNullException"><paramref name="recording"/> is null.</exception>
        Task<IDeleteRecordingResult> IPVRService.DeleteRecording(IRecordingDataModel recording)
        {
            // Forwarded as-is. Argument checks belong to the wrapped service.
            return _DecoratedObject.DeleteRecording(recording);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'GetRecordingQuotaList'.
        /// </summary>
        /// <param name="user">The user entity.</param>
        /// <exception cref="ArgumentNullException"><paramref name="user"/> is null.</exception>
        Task<IGetRecordingQuotaListResult> IPVRService.GetRecordingQuotaList(IUser user)
        {
            // Forwarded without any conversion.
            return _DecoratedObject.GetRecordingQuotaList(user);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'GetRecordings'.
        /// </summary>
        /// <param name="filter">The filter that determines which recordings should be returned.</param>
        /// <param name="resultLimit">The amount of recordings that should, at most, be returned.</param>
        /// <param name="isOrderByAscending">True, the recordings in the return value will be sorted in ascending order; false, the order is descending.</param>
        Task<IGetRecordingsResult> IPVRService.GetRecordings(GetRecordingsFilter filter, int? resultLimit, bool? isOrderByAscending)
        {
            // Filter, limit and order are passed through unchanged. Null values are handled by the
            // wrapped service.
            return _DecoratedObject.GetRecordings(filter, resultLimit, isOrderByAscending);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'GetScheduledRecordings'.
        /// </summary>
        Task<IGetScheduledRecordingsResult> IPVRService.GetScheduledRecordings()
        {
            // Forwarded without any conversion.
            return _DecoratedObject.GetScheduledRecordings();
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'GetSeriesRecordings'.
        /// </summary>
        /// <param name="resultLimit">The amount of recordings that should, at most, be returned.</param>
        /// <param name="isOrderByAscending">True, the recordings in the return value will be sorted in ascending order; false, the order is descending.</param>
        Task<IGetSeriesRecordingResult> IPVRService.GetSeriesRecordings(int? resultLimit, bool? isOrderByAscending)
        {
            // Limit and order are passed through unchanged.
            return _DecoratedObject.GetSeriesRecordings(resultLimit, isOrderByAscending);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'ScheduleRecording'.
        /// </summary>
        /// <remarks>BTA SDK does not allow using the airingId as a recording identifier.
        /// Instead this adapter layer will convert the airingId to a specific BTA SDK Airing Id.</remarks>
        /// <param name="airingDataModel">The airing that should be scheduled.</param>
        Task<IScheduleRecordingResult> IPVRService.ScheduleRecording(IAiringDataModel airingDataModel)
        {
            // The airing is converted before forwarding, so the wrapped service receives the back
            // end's Airing and not the app model. A null airing reaches the converter first.
            return _DecoratedObject.ScheduleRecording(_AiringToBTAAiringConverter.Convert(airingDataModel));
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'ScheduleSeriesRecording'.
        /// </summary>
        /// <param name="airingDataModel">The airing that identifies the series that should be scheduled.</param>
        /// <param name="episodesToKeep">The episode to keep.</param>
        /// <exception cref="ArgumentNullException"><paramref name="airingDataModel"/> is null.</exception>
        Task<IScheduleSeriesRecordingResult> IPVRService.ScheduleSeriesRecording(IAiringDataModel airingDataModel, uint? episodesToKeep)
        {
            // The series is identified by the converted airing. episodesToKeep is forwarded
            // unchanged, including null.
            return _DecoratedObject.ScheduleSeriesRecording(_AiringToBTAAiringConverter.Convert(airingDataModel), episodesToKeep);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'UnscheduleRecording'.
        /// </summary>
        /// <param name="recording">The recording that should be unscheduled.</param>
        /// <exception cref="ArgumentNullException"><paramref name="recording"/> is null.</exception>
        Task<IUnscheduleRecordingResult> IPVRService.UnscheduleRecording(IRecordingDataModel recording)
        {
            // Recordings need no mapping here and are forwarded as-is.
            return _DecoratedObject.UnscheduleRecording(recording);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'UnscheduleSeriesRecording'.
        /// </summary>
        /// <param name="seriesDetailDataModel">The series that should be unscheduled.</param>
        /// <exception cref="ArgumentNullException"><paramref name="seriesDetailDataModel"/> is null.</exception>
        Task<IUnscheduleSeriesRecordingResult> IPVRService.UnscheduleSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel)
        {
            // Forwarded without any conversion.
            return _DecoratedObject.UnscheduleSeriesRecording(seriesDetailDataModel);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'UpdateRecording'.
        /// </summary>
        /// <param name="recording">The recording that should be updated.</param>
        /// <exception cref="ArgumentNullException"><paramref name="recording"/> is null.</exception>
        Task<IUpdateRecordingResult> IPVRService.UpdateRecording(IRecordingDataModel recording)
        {
            // Forwarded without any conversion.
            return _DecoratedObject.UpdateRecording(recording);
        }


        /// <summary>
        /// Performs the online specific implementation of the asynchronous operation 'UpdateSeriesRecording'.
        /// </summary>
        /// <param name="seriesDetailDataModel">The series that should be updated.</param>
        /// <exception cref="ArgumentNullException"><paramref name="seriesDetailDataModel"/> is null.</exception>
        Task<IUpdateSeriesRecordingResult> IPVRService.UpdateSeriesRecording(ISeriesDetailDataModel seriesDetailDataModel)
        {
            // Forwarded without any conversion.
            return _DecoratedObject.UpdateSeriesRecording(seriesDetailDataModel);
        }
    }
}
