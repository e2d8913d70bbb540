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

        /// <summary>
        /// When the parental control settings cannot be read, a programme's details stay visible instead of the
        /// visibility check failing.
        /// </summary>
        [Fact]
        public void AFailedSettingsReadLeavesAProgrammeVisible()
        {
            var service = (Bellelin.TV.DomainModelServices.IParentalControlService)new Bellelin.TV.DomainModelServices.ParentalControlService(
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.Services.ParentalControlService.IParentalControlService>((m, a) => null),
                new ValueProvider<Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus.IParentalControlStatus>(
                    new GracePeriodParentalControlStatus(new ValueProvider<TimeSpan>(TimeSpan.FromMinutes(5)))),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.Conversion.IConverter<Bellelin.TV.Services.ParentalControlService.IGetParentalControlSettingsResult, Bellelin.TV.DomainModel.IDomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>>>((m, a) => null),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.Conversion.IConverter<Bellelin.TV.DomainModel.IParentalControlSettings, Bellelin.TV.DataModel.IParentalControlSettings>>((m, a) => null),
                new ValueProvider<bool>(false));
            var program = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.DomainModel.IProgram>((m, a) => null);
            var failedRead = System.Threading.Tasks.Task.FromResult<Bellelin.TV.DomainModel.IDomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>>(
                new Bellelin.TV.DomainModel.DomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>(new Bellelin.TV.DomainModel.ExceptionError(new TimeoutException())));

            var visibility = service.GetMetadataVisibilityForProgram(program, failedRead).GetAwaiter().GetResult();

            Assert.True(visibility.ShowTitle);
        }

        /// <summary>
        /// The settings are fetched once and shared (108 CachingParentalControlService); a failed fetch is not kept,
        /// so the next ask fetches them again.
        /// </summary>
        [Fact]
        public void AFailedSettingsFetchIsNotKept()
        {
            var fetches = 0;
            var settings = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.DomainModel.IParentalControlSettings>((m, a) => null);
            var decorated = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.DomainModelServices.IParentalControlService>((m, a) =>
                System.Threading.Tasks.Task.FromResult<Bellelin.TV.DomainModel.IDomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>>(++fetches == 1
                    ? new Bellelin.TV.DomainModel.DomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>(new Bellelin.TV.DomainModel.ExceptionError(new TimeoutException()))
                    : new Bellelin.TV.DomainModel.DomainModelResult<Bellelin.TV.DomainModel.IParentalControlSettings>(settings)));
            var accounts = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>((m, a) => System.Threading.Tasks.Task.FromResult<Bellelin.TV.DomainModel.IAccount>(null));
            var service = (Bellelin.TV.DomainModelServices.IParentalControlService)new Bellelin.TV.DomainModelServices.CachingParentalControlService(decorated, accounts);

            Assert.False(service.GetParentalControlSettings().GetAwaiter().GetResult().IsSuccessful);
            Assert.Same(settings, service.GetParentalControlSettings().GetAwaiter().GetResult().Result);
            Assert.Same(settings, service.GetParentalControlSettings().GetAwaiter().GetResult().Result);
            Assert.Equal(2, fetches);
        }
    }
}
