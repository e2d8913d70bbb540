/*
 * Reports playback events asynchronously, each with an event-handler-style sender and argument. It
 * covers broadcast changes during linear playout, streaming resource changes, and play, pause,
 * stop, fast-forward and rewind actions.
 */
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.Interfaces
{
    public interface IPlayerEventReporter
    {
        Task CurrentBroadcastChangedDuringLinearPlayout(object sender, BroadcastChangedEventArgs itemPlaying);

        Task StreamingResourceChangedDuringPlayout(object sender, PlayoutChangedEventArgs itemPlaying);

        Task StreamFastForwarded(object sender, PlayoutEventArgs itemPlaying);

        Task StreamPaused(object sender, PlayoutEventArgs itemPlaying);
        
        Task StreamPlayed(object sender, PlayoutEventArgs itemPlaying);
        
        Task StreamStopped(object sender, PlayoutEventArgs itemPlaying);
        
        Task StreamRewound(object sender, PlayoutEventArgs itemPlaying);
    }
}
