/*
 * Event data for playout events: a played item, which may not be null, and an optional current
 * position; the changed variant adds a required previous item and an optional previous position.
 */
using System;
using Bellelin.Player.API;

namespace DrabeTec.Droid.Player
{
    public class PlayoutChangedEventArgs : PlayoutEventArgs
    {
        public PlayoutChangedEventArgs(IPlayableItem playedItem, TimeSpan? currentPosition, IPlayableItem previousPlayedItem, TimeSpan? previousPosition) : base(playedItem, currentPosition)
        {
            // The base constructor runs first and checks the current item, then this line checks
            // the previous one, so a change event always carries two non-null items.
            PreviousPlayedItem = previousPlayedItem ?? throw new ArgumentNullException(nameof(previousPlayedItem));
            PreviousPosition = previousPosition;
        }

        public IPlayableItem PreviousPlayedItem { get; }
        public TimeSpan? PreviousPosition { get; }
    }

    public class PlayoutEventArgs : EventArgs
    {
        public PlayoutEventArgs(IPlayableItem playedItem, TimeSpan? currentPosition)
        {
            PlayedItem = playedItem ?? throw new ArgumentNullException(nameof(playedItem));
            CurrentPosition = currentPosition;
        }

        public IPlayableItem PlayedItem { get; }

        public TimeSpan? CurrentPosition { get; }
    }

}
