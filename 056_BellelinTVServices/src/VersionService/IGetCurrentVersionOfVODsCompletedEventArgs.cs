namespace Bellelin.TV.Services.VersionService
{
    /// <summary>
    /// Completion of a request for the current version of the VODs data.
    /// </summary>
    public interface IGetCurrentVersionOfVODsCompletedEventArgs : IGetCurrentVersionCompletedEventArgs
    {
    }
}
