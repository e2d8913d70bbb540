/*
 * Common shape for change-between-versions completion data, which exposes the IVersionDelta on top
 * of the request-completed arguments.
 */
namespace Bellelin.TV.Services.VersionService
{
    using DataModel;

    public interface IGetChangesBetweenTwoVersionsCompletedEventArgs : IRequestCompletedEventArgs
    {
        IVersionDelta VersionDelta { get; }
    }
}
