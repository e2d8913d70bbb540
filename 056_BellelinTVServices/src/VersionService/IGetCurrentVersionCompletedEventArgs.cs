/*
 * Common shape for current-version completion data, which exposes the IVersion returned on top of
 * the request-completed arguments.
 */
namespace Bellelin.TV.Services.VersionService
{
    using DataModel;

    public interface IGetCurrentVersionCompletedEventArgs : IRequestCompletedEventArgs
    {
        IVersion Version { get; }
    }
}
