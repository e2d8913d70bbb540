namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the airings added, removed and updated between two versions.
    /// </summary>
    public interface IGetChangesOfAiringsBetweenTwoVersionsCompletedEventArgs : IGetChangesBetweenTwoVersionsCompletedEventArgs
    {
    }
}
