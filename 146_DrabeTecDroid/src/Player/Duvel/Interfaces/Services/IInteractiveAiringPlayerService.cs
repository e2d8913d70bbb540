namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    /// <summary>
    /// Plays an airing in the interactive player; the airing player service contract.
    /// </summary>
    public interface IInteractiveAiringPlayerService<TUIPlayer> : IAiringPlayerService<TUIPlayer>
    {
    }
}
