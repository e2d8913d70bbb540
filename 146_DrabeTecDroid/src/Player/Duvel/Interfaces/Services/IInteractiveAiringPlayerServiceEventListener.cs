namespace DrabeTec.Droid.Player.Duvel.Interfaces.Services
{
    /// <summary>
    /// Listener for the interactive airing player service: the airing player callbacks.
    /// </summary>
    public interface IInteractiveAiringPlayerServiceEventListener : IAiringPlayerServiceEventListener
    {
    }
}
