using System.Collections.Generic;
using Bellelin.TV.Application.Services;
using DrabeTec.Droid.Services.AppRating;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The app's rating prompt state (146 AppRatingService): the prompt is due once the application
    /// asks for a rating, and no longer due after the viewer snoozes or suspends it.
    /// </summary>
    public class AppRatingTests
    {
        [Fact]
        public void PromptIsDueWhenRequestedAndNotDueAfterSnoozeOrSuspend()
        {
            IAppRatingService service = new AppRatingService();
            var answers = new List<AppRatedResponseType>();
            var seen = new List<bool>();
            service.NeedToRateApplication.Subscribe(new Observer(seen));

            Assert.False(service.NeedToRateApplication.Value);

            service.InvokeNeedToRateApplication(args => answers.Add(args.AppRatedResponseType));
            Assert.True(service.NeedToRateApplication.Value);

            // Asked again while the prompt is pending: nothing new is raised or reported.
            service.InvokeNeedToRateApplication(args => answers.Add(args.AppRatedResponseType));

            service.AppRatingSnoozed();
            Assert.False(service.NeedToRateApplication.Value);

            service.InvokeNeedToRateApplication(args => answers.Add(args.AppRatedResponseType));
            service.AppRatingSuspended();
            Assert.False(service.NeedToRateApplication.Value);

            Assert.Equal(new[] { AppRatedResponseType.Snoozed, AppRatedResponseType.Suspended }, answers);
            Assert.Equal(new[] { false, true, false, true, false }, seen);
        }

        private sealed class Observer : System.IObserver<bool>
        {
            private readonly List<bool> _Seen;
            public Observer(List<bool> seen) { _Seen = seen; }
            public void OnNext(bool value) => _Seen.Add(value);
            public void OnError(System.Exception error) { }
            public void OnCompleted() { }
        }
    }
}
