/*
 * Schedules recordings through another IPVRService after turning each incoming airing into the BTA
 * airing model with an injected converter. Every other call passes through the inherited decorator
 * forwarding unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.PVRService;

namespace Bellelin.TV.BTAIntegration.Services.PVRService.ContextMapping
{
    public class OnlinePVRService : PVRServiceDecorator
    {
        #region Non-public properties

        /// <summary>
        /// Turns a generic airing into Model.Airing before scheduling. The constructor sets it
        /// once.
        /// </summary>
        protected virtual IConverter<IAiringDataModel, Model.Airing> AiringToBTAAiringConverter { get; }

        #endregion

        #region Constructors

        public OnlinePVRService(IPVRService decoratedObject, IConverter<IAiringDataModel,Model.Airing> airingToBTAAiringConverter) : base(decoratedObject)
        {
            // A null converter fails here rather than at the first scheduling call.
            AiringToBTAAiringConverter = airingToBTAAiringConverter ?? throw new ArgumentNullException(nameof(airingToBTAAiringConverter));
        }

        #endregion

        #region Non-public methods

        protected override Task<IScheduleRecordingResult> ScheduleRecording(IAiringDataModel airingDataModel, CancellationToken? cancellationToken)
        {
            // The converted Model.Airing is itself an IAiringDataModel, so it can go to the
            // decorated service in place of the original.
            var btaAiring = AiringToBTAAiringConverter.Convert(airingDataModel);
            
            return base.ScheduleRecording(btaAiring, cancellationToken);
        }

        protected override Task<IScheduleSeriesRecordingResult> ScheduleSeriesRecording(IAiringDataModel airingDataModel, uint? episodesToKeep,
            CancellationToken? cancellationToken)
        {
            var btaAiring = AiringToBTAAiringConverter.Convert(airingDataModel);
            // This is the same conversion as single scheduling, and episodesToKeep passes through
            // untouched.
            return base.ScheduleSeriesRecording(btaAiring, episodesToKeep, cancellationToken);
        }

        #endregion
    }
}
