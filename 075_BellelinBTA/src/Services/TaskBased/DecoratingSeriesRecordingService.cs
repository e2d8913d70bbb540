/*
 * Abstract decorator for ISeriesRecordingService that wraps another implementation and by default
 * forwards all five operations to it unchanged. Subclasses override only the operations they want
 * to alter and keep these pass-throughs for the rest; InterveningSeriesRecordingService overrides
 * all five. Subclasses reach the wrapped object through a protected property. Decorator-aware code
 * reaches the same instance through the explicit
 * IDecorator<ISeriesRecordingService>.DecoratedObject member.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    public abstract class DecoratingSeriesRecordingService : BaseSeriesRecordingService, IDecorator<ISeriesRecordingService>
    {
        /// <summary>
        /// Constructor of a <see cref="DecoratingSeriesRecordingService"/> instance
        /// </summary>
        /// <param name="seriesRecordingServiceToDecorate">ISeriesRecordingService object to decorate</param>
        public DecoratingSeriesRecordingService(ISeriesRecordingService seriesRecordingServiceToDecorate)
        {
            // A null wrapped service is rejected here rather than on the first forwarded call,
            // where it would fail as a NullReferenceException.
            DecoratedSeriesRecordingService = seriesRecordingServiceToDecorate ?? throw new ArgumentNullException(nameof(seriesRecordingServiceToDecorate));
        }

        /// <summary>
        /// The underlying service to call.
        /// </summary>
        protected ISeriesRecordingService DecoratedSeriesRecordingService { get; }

        /// <inheritdoc/>
        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.UpdateSeriesRecording(requestParameters);
        }

        /// <inheritdoc/>
        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.AddSeriesRecording(requestParameters);
        }

        /// <inheritdoc/>
        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.DeleteSeriesRecording(requestParameters);
        }

        /// <inheritdoc/>
        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.DuplicateSeriesRecording(requestParameters);
        }

        /// <inheritdoc/>
        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.GetSeriesRecordingList(requestParameters);
        }

        /// <summary>
        /// Returns the same object as the protected property, letting code that walks a decorator
        /// chain reach the wrapped service without access to protected members.
        /// </summary>
        ISeriesRecordingService IDecorator<ISeriesRecordingService>.DecoratedObject => DecoratedSeriesRecordingService;
    }
}
