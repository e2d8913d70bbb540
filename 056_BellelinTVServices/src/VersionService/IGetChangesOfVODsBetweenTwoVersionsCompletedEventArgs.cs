namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the VODs added, removed and updated between two versions.
    /// </summary>
    public interface IGetChangesOfVODsBetweenTwoVersionsCompletedEventArgs : IGetChangesBetweenTwoVersionsCompletedEventArgs
    {
    }
}
