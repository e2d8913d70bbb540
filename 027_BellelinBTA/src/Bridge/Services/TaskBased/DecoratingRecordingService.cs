/*
 * Wraps another IRecordingService and by default passes each of its seven operations straight to
 * it, so a subclass overrides only the operations it changes and keeps pass-through for the rest.
 * The class is split into three partial parts: storing the wrapped object, exposing it through
 * IDecoratorPattern, and the delegation overrides. Calls come in through BaseRecordingService's
 * explicit members, reach an override here, then go out through the wrapped object's interface, so
 * decorators can be stacked.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Base class of <see cref="IRecordingService"/> objects that decorates another <see cref="IRecordingService"/> object
    /// </summary>
    public partial class DecoratingRecordingService : BaseRecordingService, IDecoratorPattern<IRecordingService>
    {
        public DecoratingRecordingService(IRecordingService recordingServiceToDecorate)
        {
            // A null wrapped service is rejected with ArgumentNullException, so the delegation
            // methods can call through it without checking.
            DecoratedRecordingService = recordingServiceToDecorate ?? throw new ArgumentNullException(nameof(recordingServiceToDecorate));
        }

        protected virtual IRecordingService DecoratedRecordingService { get; }
    }

    #region IDecoratorPattern<IRecordingService> implementation

    public partial class DecoratingRecordingService
    {
        /// <summary>
        /// Returns the same object the delegation methods use, read through the virtual property,
        /// so an override of that property also changes what DecoratedObject returns.
        /// </summary>
        IRecordingService IDecoratorPattern<IRecordingService>.DecoratedObject => DecoratedRecordingService;
    }

    #endregion

    #region Delegation partial class

    public partial class DecoratingRecordingService
    {
        protected override Task<AddRecordingResult> AddRecording(Bellelin.BTA.Services.AddRecordingRequestParameters requestParameters)
        {
            // The wrapped object is typed as the interface, so this call goes through its public
            // interface member. When that object is itself a BaseRecordingService, the call in
            // turn runs its protected override.
            return DecoratedRecordingService.AddRecording(requestParameters);
        }

        protected override Task<DeleteRecordingsResult> DeleteRecordings(Bellelin.BTA.Services.DeleteRecordingsRequestParameters requestParameters)
        {
            return DecoratedRecordingService.DeleteRecordings(requestParameters);
        }

        protected override Task<DuplicateRecordingResult> DuplicateRecording(Bellelin.BTA.Services.DuplicateRecordingRequestParameters requestParameters)
        {
            return DecoratedRecordingService.DuplicateRecording(requestParameters);
        }

        protected override Task<GetRecordingListResult> GetRecordingList(Bellelin.BTA.Services.GetRecordingListRequestParameters requestParameters)
        {
            return DecoratedRecordingService.GetRecordingList(requestParameters);
        }

        protected override Task<StopRecordingResult> StopRecording(Bellelin.BTA.Services.StopRecordingRequestParameters requestParameters)
        {
            return DecoratedRecordingService.StopRecording(requestParameters);
        }

        protected override Task<UpdateRecordingResult> UpdateRecording(Bellelin.BTA.Services.UpdateRecordingRequestParameters requestParameters)
        {
            return DecoratedRecordingService.UpdateRecording(requestParameters);
        }
        protected override Task<GetRecordingQuotaResult> GetRecordingQuota(Bellelin.BTA.Services.GetRecordingQuotaRequestParameters requestParameters)
        {
            return DecoratedRecordingService.GetRecordingQuota(requestParameters);
        }
    }

    #endregion
}
