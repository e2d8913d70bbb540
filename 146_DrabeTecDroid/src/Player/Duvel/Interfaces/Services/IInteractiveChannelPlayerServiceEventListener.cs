namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    /// <summary>
    /// Listener for the interactive channel player service: the channel player callbacks.
    /// </summary>
    public interface IInteractiveChannelPlayerServiceEventListener : IChannelPlayerServiceEventListener
    {
    }
}
