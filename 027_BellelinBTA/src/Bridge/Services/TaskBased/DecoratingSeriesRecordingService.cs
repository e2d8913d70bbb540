/*
 * Wraps another ISeriesRecordingService and forwards each of its five operations to it unchanged,
 * giving subclasses a base in which they override only the operations they alter. Its partial
 * parts hold the wrapped object, expose it through IDecoratorPattern, and do the forwarding. The
 * path runs from BaseSeriesRecordingService's explicit interface members to an override here and
 * on to the wrapped object's interface.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Base class of <see cref="ISeriesRecordingService"/> objects that decorates another <see cref="ISeriesRecordingService"/> object
    /// </summary>
    public partial class DecoratingSeriesRecordingService : BaseSeriesRecordingService, IDecoratorPattern<ISeriesRecordingService>
    {
        public DecoratingSeriesRecordingService(ISeriesRecordingService seriesRecordingServiceToDecorate)
        {
            // Rejects null with ArgumentNullException so every forwarding call has an object to
            // call on.
            DecoratedSeriesRecordingService = seriesRecordingServiceToDecorate ?? throw new ArgumentNullException(nameof(seriesRecordingServiceToDecorate));
        }

        protected virtual ISeriesRecordingService DecoratedSeriesRecordingService { get; }
    }

    #region IDecoratorPattern<ISeriesRecordingService> implementation

    public partial class DecoratingSeriesRecordingService
    {
        /// <summary>
        /// Returns the virtual property, so DecoratedObject and the forwarding methods always see
        /// the same wrapped object, including under a subclass override.
        /// </summary>
        ISeriesRecordingService IDecoratorPattern<ISeriesRecordingService>.DecoratedObject => DecoratedSeriesRecordingService;
    }

    #endregion

    #region Delegation partial class

    public partial class DecoratingSeriesRecordingService
    {
        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(Bellelin.BTA.Services.UpdateSeriesRecordingRequestParameters requestParameters)
        {
            // The call goes through the wrapped object's interface, so a wrapped decorator runs
            // its own override and a chain of decorators is walked one level per call. The task is
            // returned unawaited.
            return DecoratedSeriesRecordingService.UpdateSeriesRecording(requestParameters);
        }

        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(Bellelin.BTA.Services.AddSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.AddSeriesRecording(requestParameters);
        }

        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(Bellelin.BTA.Services.DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.DeleteSeriesRecording(requestParameters);
        }

        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(Bellelin.BTA.Services.DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.DuplicateSeriesRecording(requestParameters);
        }

        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(Bellelin.BTA.Services.GetSeriesRecordingListRequestParameters requestParameters)
        {
            return DecoratedSeriesRecordingService.GetSeriesRecordingList(requestParameters);
        }
    }

    #endregion
}
