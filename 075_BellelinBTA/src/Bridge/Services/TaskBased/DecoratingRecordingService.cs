/*
 * Abstract pass-through wrapper around another IRecordingService. Every operation is already
 * overridden to forward to the wrapped instance, so a subclass such as InterveningRecordingService
 * replaces only the operations it changes. Because the wrapped object is typed as the interface,
 * decorators can be stacked: each call goes through this class's explicit interface member, then
 * the protected override, then the next layer's interface member. The wrapped instance is also
 * reported through IDecorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public abstract class DecoratingRecordingService : BaseRecordingService, IDecorator<IRecordingService>
    {
        public DecoratingRecordingService(IRecordingService recordingServiceToDecorate)
        {
            // Null is rejected so forwarding never has to check. The reference is held for the
            // object's lifetime.
            DecoratedRecordingService = recordingServiceToDecorate ?? throw new ArgumentNullException(nameof(recordingServiceToDecorate));
        }

        protected IRecordingService DecoratedRecordingService { get; }

        /// <summary>
        /// Default behaviour for a decorator: call the wrapped service and return its task.
        /// Overriding subclasses can still reach the wrapped call through
        /// DecoratedRecordingService.
        /// </summary>
        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.GetRecordingQuota(requestParameters, cancellationToken);
        }

        protected override Task<AddRecordingResult> AddRecording(AddRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.AddRecording(requestParameters, cancellationToken);
        }

        protected override Task<DeleteRecordingsResult> DeleteRecordings(DeleteRecordingsRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.DeleteRecordings(requestParameters, cancellationToken);
        }

        protected override Task<DuplicateRecordingResult> DuplicateRecording(DuplicateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.DuplicateRecording(requestParameters, cancellationToken);
        }

        protected override Task<GetRecordingListResult> GetRecordingList(GetRecordingListRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.GetRecordingList(requestParameters, cancellationToken);
        }

        protected override Task<StopRecordingResult> StopRecording(StopRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.StopRecording(requestParameters, cancellationToken);
        }

        protected override Task<UpdateRecordingResult> UpdateRecording(UpdateRecordingRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedRecordingService.UpdateRecording(requestParameters, cancellationToken);
        }

        /// <summary>
        /// Explicit IDecorator member that returns the same reference as the protected property. It
        /// is visible only through an IDecorator&lt;IRecordingService&gt; reference.
        /// </summary>
        IRecordingService IDecorator<IRecordingService>.DecoratedObject => DecoratedRecordingService;
    }
}
