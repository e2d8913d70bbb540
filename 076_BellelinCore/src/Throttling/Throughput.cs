using System;

namespace Bellelin.Core.Throttling
{
    /// <summary>
    /// A rate: at most NumberOfItems items per Duration.
    /// </summary>
    public class Throughput
    {
        public Throughput(int numberOfItems, TimeSpan duration)
        {
            if (numberOfItems <= 0)
                throw new ArgumentOutOfRangeException(nameof(numberOfItems), numberOfItems, "At least one item must be allowed per duration.");
            if (duration <= TimeSpan.Zero)
                throw new ArgumentOutOfRangeException(nameof(duration), duration, "The duration must be positive.");

            NumberOfItems = numberOfItems;
            Duration = duration;
        }

        public int NumberOfItems { get; }

        public TimeSpan Duration { get; }
    }
}
