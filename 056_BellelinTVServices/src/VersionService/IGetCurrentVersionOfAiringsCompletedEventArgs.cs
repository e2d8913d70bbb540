namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the current version of the airings data.
    /// </summary>
    public interface IGetCurrentVersionOfAiringsCompletedEventArgs : IGetCurrentVersionCompletedEventArgs
    {
    }
}
