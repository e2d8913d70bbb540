/*
 * Carries the data for a broadcast change during playout: the inherited played item and current
 * position, plus the previous and current airings and the previous position, which are stored
 * without null checks.
 */
using System;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player
{
    public class BroadcastChangedEventArgs : PlayoutEventArgs
    {
		public BroadcastChangedEventArgs(IPlayableItem playedItem, TimeSpan? currentPosition, IAiring previousBroadcast, IAiring currentBroadcast, TimeSpan? previousPosition) : base(playedItem, currentPosition)
        {
            CurrentBroadcast = currentBroadcast;
            PreviousBroadcast = previousBroadcast;
            PreviousPosition = previousPosition; 
        }

        public IAiring PreviousBroadcast { get; }

        public IAiring CurrentBroadcast { get; }

        public TimeSpan? PreviousPosition { get; }
    }
}
