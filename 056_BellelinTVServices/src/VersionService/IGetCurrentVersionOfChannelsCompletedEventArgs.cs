namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the current version of the channels data.
    /// </summary>
    public interface IGetCurrentVersionOfChannelsCompletedEventArgs : IGetCurrentVersionCompletedEventArgs
    {
    }
}
