using System;
using System.Threading;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.GracePeriod;
using Xunit;

namespace Tests
{
    /// <summary>
    /// After a correct PIN the parental lock is off for the grace period the boot configuration gives, and then
    /// locks itself again; a second unlock within it starts a new grace period.
    /// </summary>
    public class ParentalControlTests
    {
        [Fact]
        public void UnlockLastsForTheGracePeriodAndASecondUnlockStartsANewOne()
        {
            var status = new GracePeriodParentalControlStatus(new ValueProvider<TimeSpan>(TimeSpan.FromMilliseconds(200)));
            Assert.True(status.IsEnabled);

            status.Disable();
            Assert.False(status.IsEnabled);
            Assert.True(SpinWait.SpinUntil(() => status.IsEnabled, TimeSpan.FromSeconds(5)));

            // A second unlock starts a new grace period: the first one's re-lock no longer applies.
            status = new GracePeriodParentalControlStatus(new ValueProvider<TimeSpan>(TimeSpan.FromMilliseconds(1500)));
            status.Disable();
            Thread.Sleep(750);
            status.Disable();
            Thread.Sleep(1000);
            Assert.False(status.IsEnabled);
        }
    }
}
