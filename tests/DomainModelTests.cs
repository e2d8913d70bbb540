using System;
using Bellelin.Core.Context;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Identifiers;
using Xunit;
using DataModel = Bellelin.TV.DataModel;

namespace Tests
{
    /// <summary>
    /// The domain model names an airing on the CDN by a memento "channel_trail_yyyyMMddHHmmss"
    /// (CDNAiringIdentifier): the channel, the schedule trail and the start time are read back from
    /// it, so a stored airing (a last viewed position, a replay or recording request) finds the same
    /// airing on the same channel again. A memento of any other shape is refused.
    /// </summary>
    public class DomainModelTests
    {
        [Fact]
        public void CdnAiringMementoGivesChannelTrailAndStartAndRoundTrips()
        {
            var airing = new CDNAiringIdentifier("NL1_42_20240501203000");

            Assert.Equal("NL1", airing.ChannelExternalId);
            Assert.Equal(42UL, airing.ScheduleTrailId);
            Assert.Equal(new DateTime(2024, 5, 1, 20, 30, 0), airing.StartTime);
            Assert.Equal("NL1_42_20240501203000", airing.GetMemento());
            Assert.Equal(new CDNAiringIdentifier(airing.GetMemento()), airing);

            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL_1_42_20240501203000"));
            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL1__20240501203000"));
            Assert.Throws<FormatException>(() => new CDNAiringIdentifier("NL1_42_2024-05-01"));
        }

        /// <summary>
        /// A domain recording derives its state from its data model and a time context: a recording
        /// of 20:00 running 90 minutes ends at 21:30, is recording (started, half done) at 20:45 and
        /// still available with its days left rounded up. When the data model is replaced by a newer
        /// one (the recording moved to 21:00), the changed start is raised and the same time
        /// context now gives a planned recording; a decorator shows the wrapped recording's state.
        /// </summary>
        [Fact]
        public void RecordingStateFollowsTimeContextAndUpdatedDataModel()
        {
            var start = new DateTime(2024, 5, 1, 20, 0, 0);
            var data = new FakeRecordingData { Id = "rec1", Start = start, RuntimeMilliseconds = 90 * 60000L, AvailableUntil = start.AddDays(1.5) };
            var recording = new Recording(data, new FixedTime(start));
            IRecording domain = recording;

            Assert.Equal(start.AddMinutes(90), domain.End);
            Assert.Null(domain.IsRecordingNow);

            ((IContextualizable<DateTime>)recording).Context = start.AddMinutes(45);

            Assert.True(domain.IsRecordingNow);
            Assert.True(domain.IsRecordingStarted);
            Assert.False(domain.IsRecordingFinished);
            Assert.False(domain.IsRecordingPlanned);
            Assert.Equal(45, domain.NumberOfMinutesPassed);
            Assert.Equal(50d, domain.PercentageCompleted);
            Assert.True(domain.IsAvailable);
            Assert.Equal(2, domain.RemainingDaysAvailable);

            IRecording item = new Bellelin.TV.Application.UseCases.Models.RecordingItem(recording);
            Assert.Equal("rec1", item.Id);
            Assert.True(item.IsRecordingNow);

            var moved = new FakeRecordingData { Id = "rec1", Start = start.AddHours(1), RuntimeMilliseconds = 90 * 60000L, AvailableUntil = start.AddDays(1.5) };
            bool startRaised = false;
            item.PropertyChanged += (sender, args) => startRaised |= args.PropertyName == "Start";
            ((IUpdatableDecorator<IRecording>)recording).UpdateDecoratedObject(new Recording(moved, new FixedTime(start)));

            Assert.True(startRaised);
            Assert.Equal(start.AddHours(1), item.Start);
            Assert.Equal(start.AddMinutes(150), item.End);
            Assert.True(item.IsRecordingPlanned);
            Assert.False(item.IsRecordingNow);
            Assert.False(item.IsRecordingStarted);
        }

        /// <summary>
        /// A planned recording (20:00, 90 minutes) seen at 19:50 has not started: its progress is 0,
        /// not a negative share of its runtime.
        /// </summary>
        [Fact]
        public void APlannedRecordingShowsNoProgress()
        {
            var start = new DateTime(2024, 5, 1, 20, 0, 0);
            var recording = new Recording(new FakeRecordingData { Id = "rec1", Start = start, RuntimeMilliseconds = 90 * 60000L }, new FixedTime(start));
            IRecording domain = recording;

            ((IContextualizable<DateTime>)recording).Context = start.AddMinutes(-10);

            Assert.True(domain.IsRecordingPlanned);
            Assert.Equal(0d, domain.PercentageCompleted);
        }

        /// <summary>
        /// Logos, posters and programme images show the biggest of their sizes (the larger side counts); an image of
        /// unknown size comes last.
        /// </summary>
        [Fact]
        public void TheBiggestImageIsTheOneWithTheLargestSide()
        {
            var wide = new Bellelin.API.ImageSource { Url = new Uri("http://img.test/wide"), Width = 100, Height = 50 };
            var tall = new Bellelin.API.ImageSource { Url = new Uri("http://img.test/tall"), Width = 80, Height = 200 };
            var unknown = new Bellelin.API.ImageSource { Url = new Uri("http://img.test/unknown") };

            Assert.Same(tall, new[] { unknown, wide, tall }.GetBiggestImage());
        }

        private class FixedTime : Bellelin.Core.Time.ITimeService
        {
            private readonly DateTime _Now;
            public FixedTime(DateTime now) { _Now = now; }
            public DateTime GetCurrentTime() => _Now;
        }

        private class FakeRecordingData : DataModel.IRecordingDataModel
        {
            public string Id { get; set; }
            public string AiringId { get; set; }
            public DataModel.IAiringDataModel AiringObject { get; set; }
            public string UserId { get; set; }
            public string SeriesId { get; set; }
            public DateTime Start { get; set; }
            public long RuntimeMilliseconds { get; set; }
            public DateTime? AvailableUntil { get; set; }
            public DateTime End => Start.AddMilliseconds(RuntimeMilliseconds);
            public TimeSpan? LastViewedPosition { get; set; }
            public bool? IsPlayable { get; set; }
            public DataModel.LTCType LTCType { get; set; }
            public bool HasSystemRecordingEnded(DateTime date) => End < date;
            public bool Equals(string other) => Id == other;
        }

        /// <summary>
        /// The domain account service converts the data accounts result with its default converters: the
        /// accounts come back as domain accounts, and a data error comes back as a domain error with the
        /// domain code (InvalidCredentials becomes InvalidCredential; a code without a domain counterpart
        /// becomes GeneralError, which the base error reads as the API's GeneralError).
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task AccountServiceConvertsDataAccountsAndErrorCodes()
        {
            var found = new Bellelin.TV.Services.AccountService.Base.GetAccountsResult
            {
                Accounts = new System.Collections.Generic.List<DataModel.IAccount> { new FakeDataAccount { Id = "a1", AccountNumber = "123" } }
            };
            Bellelin.TV.DomainModelServices.IAccountService service = new Bellelin.TV.DomainModelServices.AccountService(new FakeAccountServiceSelector(found));

            var result = await service.GetAccounts(null);

            Assert.True(result.IsSuccessful);
            Assert.Equal("123", Assert.Single(result.Result).AccountNumber);

            service = new Bellelin.TV.DomainModelServices.AccountService(new FakeAccountServiceSelector(new FailedAccountsResult(DataModel.ErrorCode.InvalidCredentials)));
            result = await service.GetAccounts(null);

            Assert.False(result.IsSuccessful);
            Assert.Equal(ErrorCode.InvalidCredential, result.Error.Code);

            service = new Bellelin.TV.DomainModelServices.AccountService(new FakeAccountServiceSelector(new FailedAccountsResult(DataModel.ErrorCode.GeofencingViolation)));
            result = await service.GetAccounts(null);

            Assert.Equal(ErrorCode.GeneralError, result.Error.Code);
            Assert.Equal(Bellelin.API.ErrorCode.GeneralError, ((Bellelin.API.Error)result.Error).Code);
        }

        private class FakeDataAccount : DataModel.IAccount
        {
            public string Id { get; set; }
            public string AccountNumber { get; set; }
            public TimeSpan? V7QuiescentRebootRecommendedAfter { get; set; }
        }

        private class FailedAccountsResult : Bellelin.TV.Services.AccountService.Base.GetAccountsResult
        {
            public FailedAccountsResult(DataModel.ErrorCode code) { Error = new DataModel.Error { Code = code }; }
        }

        private class FakeAccountServiceSelector
            : Bellelin.Core.ComponentSelection.TaskBased.IComponentSelector<Bellelin.TV.Services.AccountService.IAccountService>,
              Bellelin.TV.Services.AccountService.IAccountService
        {
            private readonly Bellelin.TV.Services.AccountService.IGetAccountsResult _Result;
            public FakeAccountServiceSelector(Bellelin.TV.Services.AccountService.IGetAccountsResult result) { _Result = result; }
            public System.Threading.Tasks.Task<Bellelin.TV.Services.AccountService.IAccountService> SelectComponent(System.Threading.CancellationToken? cancellationToken = null)
                => System.Threading.Tasks.Task.FromResult<Bellelin.TV.Services.AccountService.IAccountService>(this);
            public System.Threading.Tasks.Task<Bellelin.TV.Services.AccountService.IGetAccountsResult> GetAccounts(DataModel.IUser user)
                => System.Threading.Tasks.Task.FromResult(_Result);
            public System.Threading.Tasks.Task<Bellelin.TV.Services.AccountService.IGetAccountDetailsResult> GetAccountDetails()
                => throw new NotSupportedException();
            public System.Threading.Tasks.Task<bool> IsAccountProvisionedOnBEP(DataModel.IAccount account)
                => throw new NotSupportedException();
        }
    }
}
