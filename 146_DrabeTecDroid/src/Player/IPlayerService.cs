/*
 * Defines the playback commands a player backend offers, along with the current position. The
 * current item is exposed as a BehaviorSubject, so each new subscriber receives the latest item at
 * once.
 */
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player
{
	public interface IPlayerService
	{
		BehaviorSubject<IPlayableItem> CurrentPlayableItem { get; }
		TimeSpan CurrentPosition { get; }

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
