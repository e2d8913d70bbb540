/*
 * Describes a cast playback service. The current item is a BehaviorSubject, so new subscribers get
 * the latest item at once. It also exposes position and length, and offers asynchronous play,
 * stop, pause, resume, seek, live and volume commands.
 */
using System;
using System.Threading.Tasks;
using System.Reactive.Subjects;
using Bellelin.Core;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player.Cast
{
    public interface ICastPlayerService
    {
        BehaviorSubject<IPlayableItem> CurrentPlayableItem { get; }
        
        TimeSpan CurrentPosition { get; }
        
        TimeSpan TotalMediaLength { get; }

        Task Play(IPlayableItem playableItem, IParameters parameters = null);

        Task Play();
        
        Task Stop();
        
        Task Pause(bool allowErrors);
        
        Task Resume();
        
        Task SeekToPosition(int position);

        Task GoLive();

        Task VolumeUp();
        
        Task VolumeDown();
    }
}
