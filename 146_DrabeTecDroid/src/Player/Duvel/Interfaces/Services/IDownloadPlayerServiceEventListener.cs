namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    /// <summary>
    /// Listener for the download (offline) player service: the download player reports through the
    /// base player callbacks only.
    /// </summary>
    public interface IDownloadPlayerServiceEventListener : IPlayerServiceEventListener
    {
    }
}
