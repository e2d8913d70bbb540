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
