using System;
using System.Reflection;
using Bellelin.Core.Range;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The replay start window (145): an airing can still be started in replay only while the channel's look-back
    /// (now plus the negative replay window, open to the end) overlaps the airing's own start window (airing start
    /// up to airing end minus the window). ReplaySemantics takes the overlap with 145's Range Intersect extension
    /// (internal, so it is reached by reflection); no overlap (null) means replay can no longer be started.
    /// </summary>
    public class ReplayTests
    {
        private static IBoundsCheckableRange<DateTime> Intersect(IBoundsCheckableRange<DateTime> available, IBoundsCheckableRange<DateTime> airingStartWindow)
        {
            MethodInfo intersect = typeof(ComparableBoundsCheckableRange<DateTime>).Assembly
                .GetType("Bellelin.Core.Range.ExtensionMethods", throwOnError: true)
                .GetMethod("Intersect", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            return (IBoundsCheckableRange<DateTime>)intersect.Invoke(null, new object[] { available, airingStartWindow });
        }

        [Fact]
        public void AiringInsideTheLookBackCanBeStartedUntilItLeavesIt_OlderAiringCannot()
        {
            var now = new DateTime(2026, 12, 13, 12, 0, 0);
            var window = TimeSpan.FromHours(-24);
            var available = new ComparableBoundsCheckableRange<DateTime>(now + window, DateTime.MaxValue, true, true);

            // Yesterday 20:00-21:00: replay can be started from its start until 21:00 today.
            var yesterdayEvening = new ComparableBoundsCheckableRange<DateTime>(
                new DateTime(2026, 12, 12, 20, 0, 0), new DateTime(2026, 12, 12, 21, 0, 0).Add(-window), true, true);
            var startWindow = Intersect(available, yesterdayEvening);
            Assert.NotNull(startWindow);
            Assert.Equal(new DateTime(2026, 12, 12, 20, 0, 0), startWindow.Start);
            Assert.Equal(new DateTime(2026, 12, 13, 21, 0, 0), startWindow.End);

            // Two days ago 08:00-09:00: its start window closed at 09:00 yesterday, before the look-back begins.
            var twoDaysAgo = new ComparableBoundsCheckableRange<DateTime>(
                new DateTime(2026, 12, 11, 8, 0, 0), new DateTime(2026, 12, 11, 9, 0, 0).Add(-window), true, true);
            Assert.Null(Intersect(available, twoDaysAgo));
        }
    }
}
