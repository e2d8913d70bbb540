using System;
using Bellelin.Core.Range;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Bellelin.Core's bounds-checked ranges decide whether a moment lies in a window (the replay
    /// windows of the replay parts are built as ComparableBoundsCheckableRange&lt;DateTime&gt;): an
    /// included bound counts as inside, an excluded bound does not, and a value is always exactly
    /// one of before, within or after.
    /// </summary>
    public class BellelinCoreTests
    {
        private static readonly DateTime Start = new DateTime(2024, 5, 1, 20, 0, 0, DateTimeKind.Utc);
        private static readonly DateTime End = Start.AddHours(2);

        private static (bool Before, bool Within, bool After) Place(IBoundsCheckableRange<DateTime> range, DateTime moment)
            => (range.IsBeforeRange(moment), range.IsWithinRange(moment), range.IsAfterRange(moment));

        [Fact]
        public void WindowWithIncludedStartAndExcludedEndPlacesItsBounds()
        {
            IBoundsCheckableRange<DateTime> window = new ComparableBoundsCheckableRange<DateTime>(Start, End, true, false);

            Assert.Equal((true, false, false), Place(window, Start.AddTicks(-1)));
            Assert.Equal((false, true, false), Place(window, Start));
            Assert.Equal((false, true, false), Place(window, End.AddTicks(-1)));
            Assert.Equal((false, false, true), Place(window, End));

            // The default constructor includes both bounds, so the end itself is inside.
            IBoundsCheckableRange<DateTime> closed = new ComparableBoundsCheckableRange<DateTime>(Start, End);
            Assert.Equal((false, true, false), Place(closed, End));
            Assert.Equal((false, false, true), Place(closed, End.AddTicks(1)));
        }

        [Fact]
        public void DescendingWindowFlipsBeforeAndAfter()
        {
            // Start later than End: "before" the range now means later than Start.
            IBoundsCheckableRange<DateTime> window = new ComparableBoundsCheckableRange<DateTime>(End, Start, false, true);

            Assert.Equal((true, false, false), Place(window, End));
            Assert.Equal((false, true, false), Place(window, End.AddTicks(-1)));
            Assert.Equal((false, true, false), Place(window, Start));
            Assert.Equal((false, false, true), Place(window, Start.AddTicks(-1)));
        }
    }
}
