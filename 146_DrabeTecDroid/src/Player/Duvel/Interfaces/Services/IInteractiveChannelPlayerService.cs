namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    /// <summary>
    /// Plays a channel in the interactive player; the channel player service contract.
    /// </summary>
    public interface IInteractiveChannelPlayerService<TUIPlayer> : IChannelPlayerService<TUIPlayer>
    {
    }
}
