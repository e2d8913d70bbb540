using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.BTAIntegration.Services.ConfigurationService;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModelServices;
using DrabeTec.Droid.Extensions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The rules the home, live TV and guide screens rest on. What is on now: the live TV list shows, for each
    /// channel, the airing that covers the current moment (Bellelin.TV.Core's IsAiringAt on the airings of the day).
    /// The guide's day window: 087's EPGSettingsProvider gives the window from midnight of today less the past days,
    /// as long as the total days (2 and 10 until the account configuration gives others), and the guide's date bar
    /// has one date per day of it (146's GetBetweenCalendars).
    /// </summary>
    public class HomeJobTests
    {
        static AiringDataModel Airing(string id, DateTime start, int minutes) =>
            new AiringDataModel(id) { Start = start, ChannelId = "een", ProgramObject = new ProgramDataModel(id) { RuntimeMinutes = minutes } };

        [Fact]
        public void WhatIsOnNowIsTheAiringThatCoversTheMoment()
        {
            var day = new DateTime(2026, 12, 14);
            var airings = new[]
            {
                Airing("quiz", day.AddHours(18), 60),
                Airing("news", day.AddHours(19), 45),
                Airing("drama", day.AddHours(19.75), 75),
            };

            Assert.Equal(new[] { 45 }, airings.Where(a => a.IsAiringAt(day.AddHours(19).AddMinutes(10))).Select(a => a.ProgramObject.RuntimeMinutes));
            Assert.Equal(new[] { 75 }, airings.Where(a => a.IsAiringAt(day.AddHours(20))).Select(a => a.ProgramObject.RuntimeMinutes));
            // At the very minute the drama starts it is on, and the news that ends then is not.
            Assert.Equal(new[] { 75 }, airings.Where(a => a.IsAiringAt(day.AddHours(19.75))).Select(a => a.ProgramObject.RuntimeMinutes));
            Assert.Empty(airings.Where(a => a.IsAiringAt(day.AddHours(22))));
        }

        sealed class NoConfiguration : IConfigurationService
        {
            public int Asked;
            public Task<IGetServerListResult> GetServerList() => Task.FromResult<IGetServerListResult>(null);
            public Task<IGetAccountConfigurationSettingsResult> GetAccountConfigurationSettings()
            {
                Interlocked.Increment(ref Asked);
                return Task.FromResult<IGetAccountConfigurationSettingsResult>(null);
            }
        }

        sealed class Clock : Bellelin.Core.Time.TaskBased.ITimeService
        {
            public DateTime Now;
            public Task<DateTime> GetCurrentTime(CancellationToken? token = null) => Task.FromResult(Now);
        }

        [Fact]
        public async Task TheGuidesDayWindowRunsFromThePastDaysOverTheTotalDays()
        {
            var configuration = new NoConfiguration();
            IEPGSettingsProvider provider = new EPGSettingsProvider(configuration, new Clock { Now = new DateTime(2026, 12, 14, 20, 30, 0) });

            IRange<DateTime> window = await provider.EPGAiringsRange();

            Assert.Equal(new DateTime(2026, 12, 12), window.Start);
            Assert.Equal(new DateTime(2026, 12, 22), window.End);
            Assert.Equal(2, configuration.Asked);

            var days = window.GetBetweenCalendars().Select(c => c.ToDateTime().Date).ToList();
            Assert.Equal(new DateTime(2026, 12, 12), days.First());
            Assert.All(days.Zip(days.Skip(1)), pair => Assert.Equal(pair.First.AddDays(1), pair.Second));
            Assert.Equal(new DateTime(2026, 12, 22), days.Last());
        }
    }
}
