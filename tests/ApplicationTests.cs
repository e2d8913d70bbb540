using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Xunit;
#pragma warning disable CS0618, CS0067 // the domain model result and error code types are marked obsolete; the test double raises no events
using IUser = Bellelin.TV.DomainModel.IUser;
using UserProvider = Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModel.IUser>;
using IPlayer = Bellelin.Player.API.IPlayer;
using IPlayableItem = Bellelin.Player.API.IPlayableItem;
using PlayerResult = Bellelin.Player.API.IResult;
using IPlayerStreamingSessionService = Bellelin.TV.Application.Services.StreamingSession.IPlayerStreamingSessionService;
using StreamingSessionPlayer = Bellelin.TV.Application.Player.Players.StreamingSessionPlayer;
using StreamingSessionPlayableItem = Bellelin.TV.Application.Player.StreamingSessionPlayableItem;
using VODVariantPlayableItem = Bellelin.TV.Application.Player.Models.VODVariantPlayableItem;
using VODTrailerPlayableItem = Bellelin.TV.Application.Player.Models.VODTrailerPlayableItem;
using CatalogueVariant = Bellelin.TV.VODCatalog.API.IVODVariant;

namespace Tests
{
    /// <summary>
    /// The application's device list (087 GetDevicesCommand running the GetDevicesForUser use case),
    /// taken as the app takes it, through IGetDevicesCommand: the answer carries the user and only
    /// the OTT devices of the account, and a network failure on the way to the device service comes
    /// back as a ServiceNotAvailable error instead of an exception.
    /// </summary>
    public class ApplicationTests
    {
        [Fact]
        public async Task DeviceListKeepsOnlyOttDevicesAndTurnsANetworkFailureIntoServiceNotAvailable()
        {
            var user = new User { Id = "u1", Name = "Viewer" };
            var phone = new Device { Id = "d1", Name = "Phone", DeviceType = DeviceType.OTT };
            var box = new Device { Id = "d2", Name = "Living room box", DeviceType = DeviceType.STB };
            var tablet = new Device { Id = "d3", Name = "Tablet", DeviceType = DeviceType.OTT };

            var devices = new Devices(() => new List<IDevice> { phone, box, tablet });
            IGetDevicesCommand command = new GetDevicesCommand(new Users(user), devices);

            Assert.True(command.CanExecute());
            var answer = await command.Execute();

            Assert.Same(user, answer.User);
            Assert.True(answer.Result.IsSuccessful);
            Assert.Equal(new[] { "d1", "d3" }, answer.Result.Result.Select(d => d.Id).ToArray());

            // The device service cannot be reached: the WebException sits inside another exception.
            var offline = new Devices(() => throw new InvalidOperationException("request failed",
                new WebException("no route to host")));
            IGetDevicesCommand offlineCommand = new GetDevicesCommand(new Users(user), offline);

            var failed = await offlineCommand.Execute();

            Assert.False(failed.Result.IsSuccessful);
            Assert.Equal(ErrorCode.ServiceNotAvailable, failed.Result.Error.Code);

            // Any other failure is not hidden.
            var broken = new Devices(() => throw new InvalidOperationException("bug"));
            IGetDevicesCommand brokenCommand = new GetDevicesCommand(new Users(user), broken);
            await Assert.ThrowsAsync<InvalidOperationException>(() => brokenCommand.Execute());
        }


        /// <summary>
        /// Cancelling the series recording behind an airing (087 CancelSeriesForUser): only a
        /// successful unschedule announces the change (series detail updated, recordings of the
        /// airing updated); a failed one announces nothing, nor does the series service's notifier; an airing with no series detail
        /// unschedules nothing and answers SeriesDetailUpdated.
        /// </summary>
        [Fact]
        public async Task CancellingASeriesAnnouncesTheChangeOnlyWhenTheUnscheduleSucceeded()
        {
            var user = new User { Id = "u1", Name = "Viewer" };
            var airing = Proxy<IAiring>.With("get_Id", "airing-7");
            var series = Proxy<ISeriesDetail>.With("get_ProgramSeriesId", "series-3");
            var service = new SeriesService { Found = new DomainModelResult<ISeriesDetail>(series), Unscheduled = new DomainModelResult() };
            var bus = new Bus();
            var useCase = new Bellelin.TV.Application.UseCases.CancelSeriesForUser(service, new Users(user), bus, new SeriesToMessage());

            var answer = await useCase.Execute(airing);

            Assert.Same(user, answer.User);
            Assert.True(answer.Result.IsSuccessful);
            Assert.Same(series, answer.Result.Result);
            Assert.Same(series, service.UnscheduledSeries);
            var seriesNotice = Assert.Single(bus.Sent.OfType<Bellelin.TV.Messages.SeriesDetailChangedContext>());
            Assert.Equal("series-3", seriesNotice.TargetId);
            Assert.Equal(Bellelin.TV.Messages.SeriesDetailChangeType.Updated, seriesNotice.ChangeType);
            var airingNotice = Assert.Single(bus.Sent.OfType<Bellelin.TV.Messages.RecordingsForAiringUpdatedContext>());
            Assert.Equal("airing-7", airingNotice.AiringId);

            // The service refuses to unschedule: the error comes back and nobody is told of a change.
            var refused = new SeriesService { Found = new DomainModelResult<ISeriesDetail>(series), Unscheduled = new DomainModelResult(new Error { Code = ErrorCode.ActionNotAllowed }) };
            var quietBus = new Bus();
            var refusal = await new Bellelin.TV.Application.UseCases.CancelSeriesForUser(refused, new Users(user), quietBus, new SeriesToMessage()).Execute(airing);
            Assert.False(refusal.Result.IsSuccessful);
            Assert.Empty(quietBus.Sent);
            // Nor does the series service's own notifier (108 ChangeNotifyingSeriesDetailService) announce it unscheduled.
            var notifierBus = new Bus();
            await ((ISeriesDetailService)new Bellelin.TV.DomainModelServices.ChangeNotifyingSeriesDetailService(refused, new SeriesToMessage(), notifierBus)).UnscheduleSeriesRecording(series);
            Assert.Empty(notifierBus.Sent);

            // No series detail behind the airing: nothing is unscheduled.
            var none = new SeriesService { Found = new DomainModelResult<ISeriesDetail>((ISeriesDetail)null), Unscheduled = new DomainModelResult() };
            var missing = await new Bellelin.TV.Application.UseCases.CancelSeriesForUser(none, new Users(user), new Bus(), new SeriesToMessage()).Execute(airing);
            Assert.False(missing.Result.IsSuccessful);
            Assert.Equal(ErrorCode.SeriesDetailUpdated, missing.Result.Error.Code);
            Assert.Null(none.UnscheduledSeries);
        }

        /// <summary>
        /// Cancelling a recording (087 UnscheduleRecording): the service may confirm the cancellation without handing a
        /// recording back; the cancellation is still answered as done and the recordings of the airing are announced as
        /// deleted, with no recording change of its own.
        /// </summary>
        [Fact]
        public async Task CancellingARecordingTheServiceHandsNoRecordingBackForIsStillAnnounced()
        {
            var airing = Proxy<IAiring>.With("get_Id", "airing-7");
            var recording = Proxy<IRecording>.With("get_Airing", airing);
            var bus = new Bus();
            object Argument(Type type)
            {
                if (type.IsInstanceOfType(bus)) return bus;
                var fake = System.Reflection.DispatchProxy.Create(type, typeof(VodJobTests.Fake));
                if (type == typeof(IRecordingService))
                    ((VodJobTests.Fake)fake).Handler = (m, a) => m.Name == "UnscheduleRecording"
                        ? Task.FromResult<IDomainModelResult<IRecording>>(new DomainModelResult<IRecording>((IRecording)null)) : null;
                return fake;
            }
            var constructor = typeof(Bellelin.TV.Application.UseCases.UnscheduleRecording).GetConstructors().Single();
            var useCase = (Bellelin.TV.Application.UseCases.UnscheduleRecording)constructor.Invoke(constructor.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());

            var answer = await useCase.Execute(recording, null);

            Assert.True(answer.Result.IsSuccessful);
            var airingNotice = Assert.Single(bus.Sent.OfType<Bellelin.TV.Messages.RecordingsForAiringUpdatedContext>());
            Assert.Equal("airing-7", airingNotice.AiringId);
            Assert.Equal(Bellelin.TV.Messages.RecordingChangeType.Deleted, airingNotice.ChangeType);
            Assert.Empty(bus.Sent.OfType<Bellelin.TV.Messages.RecordingChangedContext>());
        }

        /// <summary>
        /// The football channels (087 RetrieveFootballChannelsForUser): when the channel service fails, its error comes
        /// back, not a successful answer without channels.
        /// </summary>
        [Fact]
        public async Task FootballChannelsCarryTheChannelServicesErrorWhenItFails()
        {
            var failure = new DomainModelResult<ICollection<IChannel>>(new Error { Code = ErrorCode.ServiceNotAvailable });
            var channels = (IChannelService)System.Reflection.DispatchProxy.Create(typeof(IChannelService), typeof(VodJobTests.Fake));
            ((VodJobTests.Fake)(object)channels).Handler = (m, a) => m.Name == "GetUserChannels" ? Task.FromResult<IDomainModelResult<ICollection<IChannel>>>(failure) : null;

            var answer = await new Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser(new Users(new User { Id = "u1" }), channels).Execute(null);

            Assert.False(answer.Result.IsSuccessful);
            Assert.Equal(ErrorCode.ServiceNotAvailable, answer.Result.Error.Code);
        }

        /// <summary>
        /// Scheduling the series recording behind an airing (147 ScheduleSerieRecordingForUser): on success the new
        /// series is announced and the recordings of the airing are announced as scheduled.
        /// </summary>
        [Fact]
        public async Task SchedulingASeriesAnnouncesTheAiringAsScheduled()
        {
            var airing = Proxy<IAiring>.With("get_Id", "airing-7");
            var series = Proxy<ISeriesDetail>.With("get_ProgramSeriesId", "series-3");
            var sent = new List<object>();
            object Argument(Type type)
            {
                var fake = System.Reflection.DispatchProxy.Create(type, typeof(VodJobTests.Fake));
                ((VodJobTests.Fake)fake).Handler = (m, a) =>
                {
                    if (m.Name == "Publish") lock (sent) sent.Add(a[0]);
                    return m.Name == "ScheduleSeriesRecording" ? Task.FromResult<IDomainModelResult<ISeriesDetail>>(new DomainModelResult<ISeriesDetail>(series)) : null;
                };
                return fake;
            }
            var constructor = typeof(DrabeTec.Host.Common.UseCases.ScheduleSerieRecordingForUser).GetConstructors().Single();
            var useCase = (DrabeTec.Host.Common.UseCases.ScheduleSerieRecordingForUser)constructor.Invoke(constructor.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());

            var answer = await useCase.Execute(airing);

            Assert.True(answer.Result.IsSuccessful);
            lock (sent)
            {
                var airingNotice = Assert.Single(sent.OfType<Bellelin.TV.Messages.RecordingsForAiringUpdatedContext>());
                Assert.Equal("airing-7", airingNotice.AiringId);
                Assert.Equal(Bellelin.TV.Messages.RecordingChangeType.Scheduled, airingNotice.ChangeType);
            }
        }

        /// <summary>An interface answering one getter with a fixed value and every other member with its default.</summary>
        public class Proxy<T> : System.Reflection.DispatchProxy
        {
            private string _Member;
            private object _Value;
            public static T With(string member, object value)
            {
                var proxy = Create<T, Proxy<T>>();
                var self = (Proxy<T>)(object)proxy;
                self._Member = member;
                self._Value = value;
                return proxy;
            }
            protected override object Invoke(System.Reflection.MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == _Member) return _Value;
                var type = targetMethod.ReturnType;
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
        }

        private sealed class SeriesService : ISeriesDetailService
        {
            public IDomainModelResult<ISeriesDetail> Found;
            public IDomainModelResult Unscheduled;
            public ISeriesDetail UnscheduledSeries;
            public event EventHandler<Bellelin.TV.DomainModelServiceDefinition.SeriesRecordingChangedEventArgs> SeriesRecordingChanged;
            public Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing) => Task.FromResult(Found);
            public Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
            {
                UnscheduledSeries = seriesDetail;
                return Task.FromResult(Unscheduled);
            }
            public Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails() => throw new NotSupportedException();
            public Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId) => throw new NotSupportedException();
            public Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing) => throw new NotSupportedException();
            public Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId) => throw new NotSupportedException();
            public Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep = null) => throw new NotSupportedException();
            public Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null) => throw new NotSupportedException();
            public Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail) => throw new NotSupportedException();
        }

        private sealed class Bus : Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher
        {
            public readonly List<object> Sent = new List<object>();
            public Task Publish<TMessage>(TMessage message, CancellationToken? cancellationToken = null) where TMessage : Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IEventMessage
            {
                Sent.Add(message);
                return Task.CompletedTask;
            }
        }

        private sealed class SeriesToMessage : Bellelin.Core.Conversion.IConverter<ISeriesDetail, Bellelin.TV.Messages.Model.SeriesDetail>
        {
            public Bellelin.TV.Messages.Model.SeriesDetail Convert(ISeriesDetail source) => new Bellelin.TV.Messages.Model.SeriesDetail();
        }

        private sealed class User : IUser
        {
            public string Id { get; set; }
            public string Name { get; set; }
        }

        private sealed class Device : IDevice
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public string Id { get; set; }
            public string Name { get; set; }
            public DeviceType DeviceType { get; set; }
            public bool Equals(string other) => Id == other;
        }

        private sealed class Users : UserProvider
        {
            private readonly IUser _User;
            public Users(IUser user) { _User = user; }
            public Task<IUser> GetValue(CancellationToken? token = null) => Task.FromResult(_User);
            Task<IUser> Bellelin.Core.Providers.IValueProvider<Task<IUser>>.GetValue() => GetValue();
        }

        private sealed class Devices : IDeviceService
        {
            private readonly Func<ICollection<IDevice>> _All;
            public Devices(Func<ICollection<IDevice>> all) { _All = all; }

            public Task<IDomainModelResult<ICollection<IDevice>>> GetAll() =>
                Task.FromResult<IDomainModelResult<ICollection<IDevice>>>(new DomainModelResult<ICollection<IDevice>>(_All()));

            public Task<IDomainModelResult<IDevice>> GetCurrent() => throw new NotSupportedException();
            public Task<IDomainModelResult<uint>> GetMaximumNumberAllowed() => throw new NotSupportedException();
            public Task<IDomainModelResult<IDevice>> Register(string name) => throw new NotSupportedException();
            public Task<IDomainModelResult<IDevice>> Update(IDevice device) => throw new NotSupportedException();
            public Task<IDomainModelResult<IDevice>> Unregister(IDevice device) => throw new NotSupportedException();
        }
    }

    /// <summary>
    /// 087 StreamingSessionPlayer: a catalogue variant is played through a streaming session opened
    /// for it (the inner player is given the session's item, which plays the session's address),
    /// and a trailer of the variant through a trailer session.
    /// </summary>
    public class StreamingSessionPlayerTests
    {
        [Fact]
        public async Task AVariantPlaysThroughItsStreamingSessionAndATrailerThroughATrailerSession()
        {
            var url = new Uri("https://cdn.example/vod/1.m3u8");
            var session = CallProxy.Create<IVODVariantStreamingSession>((m, a) => m.Name == "get_Url" ? url : null);
            var opened = new List<string>();
            var sessions = CallProxy.Create<IPlayerStreamingSessionService>((m, a) =>
            {
                opened.Add(m.Name);
                return Task.FromResult<IDomainModelResult<IVODVariantStreamingSession>>(new DomainModelResult<IVODVariantStreamingSession>(session));
            });
            var loaded = new List<IPlayableItem>();
            var inner = CallProxy.Create<IPlayer>((m, a) =>
            {
                if (m.Name == "get_LoadedItem") return CallProxy.Create<IObservable<IPlayableItem>>((mm, aa) => null);
                if (m.Name != "Load") return null;
                loaded.Add((IPlayableItem)a[0]);
                return Task.FromResult<PlayerResult>(new Bellelin.Player.Result());
            });
            var users = CallProxy.Create<UserProvider>((m, a) => Task.FromResult<IUser>(null));
            var accounts = CallProxy.Create<IReadOnlyAccountProvider>((m, a) => Task.FromResult<IAccount>(null));
            var variant = CallProxy.Create<CatalogueVariant>((m, a) => null);

            var player = new StreamingSessionPlayer(inner, sessions, users, accounts);
            var result = await player.Load(new VODVariantPlayableItem(variant), null);

            Assert.True(result.IsSuccessful);
            var played = Assert.IsType<StreamingSessionPlayableItem>(Assert.Single(loaded));
            Assert.Same(session, played.StreamingSession);
            Assert.Equal(url, played.Url);
            Assert.Equal(new[] { "OpenStreamingSession" }, opened);

            await player.Load(new VODTrailerPlayableItem(variant), null);

            Assert.Equal(new[] { "OpenStreamingSession", "OpenTrailerStreamingSession" }, opened);
            Assert.Equal(2, loaded.Count);
        }

        /// <summary>Answers every call of an interface through one handler.</summary>
        public class CallProxy : System.Reflection.DispatchProxy
        {
            private Func<System.Reflection.MethodInfo, object[], object> _Handler;

            public static T Create<T>(Func<System.Reflection.MethodInfo, object[], object> handler)
            {
                var proxy = Create<T, CallProxy>();
                ((CallProxy)(object)proxy)._Handler = handler;
                return proxy;
            }

            protected override object Invoke(System.Reflection.MethodInfo targetMethod, object[] args) => _Handler(targetMethod, args);
        }
    }
}
