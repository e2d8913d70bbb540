/*
 * Completion data for a single-VOD lookup, which carries the IVODDataModel found on top of the
 * common request-completed arguments.
 */
namespace Bellelin.TV.Services.VODSubscriptionService
{
    using DataModel;

    public interface IGetVODResult : IRequestCompletedEventArgs
    {
        IVODDataModel IvodDataModel { get; }
    }
}
