namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the channels added, removed and updated between two versions.
    /// </summary>
    public interface IGetChangesOfChannelsBetweenTwoVersionsCompletedEventArgs : IGetChangesBetweenTwoVersionsCompletedEventArgs
    {
    }
}
