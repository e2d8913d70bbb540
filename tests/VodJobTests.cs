using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Range;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.Services.StreamingSession;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Media;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Services.StreamingSessionService;
using IStreamingSessionService = Bellelin.TV.Services.StreamingSessionService.IStreamingSessionService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// VOD renting and playing, continue watching and download to go, through the classes the application joins for
    /// them (built as 087's initializers build them); the back-end clients and the account are in-test fakes.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class VodJobTests
    {
        // An in-test fake for an interface: each call goes to the handler (by method), which answers or leaves the
        // answer to the default of the method's type (a finished task for a task).
        public class Fake : DispatchProxy
        {
            public Func<MethodInfo, object[], object> Handler;
            public readonly List<string> Calls = new List<string>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                lock (Calls)
                    Calls.Add(method.Name);
                var answer = Handler?.Invoke(method, args);
                if (answer != null)
                    return answer;
                var type = method.ReturnType;
                if (type == typeof(void))
                    return null;
                if (type == typeof(Task))
                    return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var inner = type.GetGenericArguments()[0];
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(inner)
                        .Invoke(null, new[] { inner.IsValueType ? Activator.CreateInstance(inner) : null });
                }
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
        }

        static T Make<T>(Func<MethodInfo, object[], object> handler, out Fake fake)
        {
            var proxy = DispatchProxy.Create(typeof(T), typeof(Fake));
            fake = (Fake)proxy;
            fake.Handler = handler;
            return (T)proxy;
        }

        static T Make<T>(Func<MethodInfo, object[], object> handler) => Make<T>(handler, out _);

        static Func<MethodInfo, object[], object> Properties(params (string Name, object Value)[] values) =>
            (m, a) => values.FirstOrDefault(v => m.Name == "get_" + v.Name && (v.Value == null || m.ReturnType.IsInstanceOfType(v.Value))).Value;

        // A variant the catalogue hands out with its retail state (087's IVODVariantRetailInformation).
        public interface IRetailVariant : Bellelin.TV.VODCatalog.API.IVODVariant, IVODVariantRetailInformation { }

        // A VOD from the catalogue that is also a rental (what IsVODStillRented looks for).
        public interface IRentedVOD : Bellelin.TV.VODCatalog.API.IVOD, IRental { }

        static IRentOffer Offer(params double[] prices) => Make<IRentOffer>(Properties(
            ("PriceOptions", prices.Select(p => Make<IPrice>(Properties(("Amount", p)))).ToList())));

        static IResult<TValue> Result<TValue>(bool ok, TValue value) where TValue : class =>
            Make<IResult<TValue>>(Properties(("IsSuccessful", ok), ("Result", value)));

        static Task<T> Done<T>(T value) => Task.FromResult(value);

        sealed class Player
        {
            public IStreamingSessionService Decorated;
            public Fake Calls;
            public Player()
            {
                var opened = Make<IOpenStreamingSessionResult>(Properties(("IsSuccess", true)));
                Decorated = Make<IStreamingSessionService>((m, a) => m.Name == "OpenStreamingSession" ? Done(opened) : null, out Calls);
            }
            public bool Played => Calls.Calls.Contains("OpenStreamingSession");
        }

        // As StreamingServicesInitializer joins it: the player's streaming session service decorated with renting.
        static IStreamingSessionService Renting(Player player, IRentService rentService, Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService browse = null) =>
            new VODStreamingSessionService(player.Decorated,
                Make<Bellelin.Core.Providers.TaskBased.IValueProvider<ICustomer>>((m, a) => m.Name == "GetValue" ? Done(Make<ICustomer>(null)) : null),
                browse ?? Make<Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService>(null), rentService);

        /// <summary>
        /// VOD: a title offered for rent is rented at its cheapest price option and then played.
        /// </summary>
        [Fact]
        public async Task ARentableTitleIsRentedAtItsCheapestPriceThenPlayed()
        {
            var player = new Player();
            IPrice paid = null;
            var rental = Make<IRental>(Properties(("Availability", new Range<DateTime>(DateTime.Now, DateTime.Now.AddHours(48)))));
            var rentService = Make<IRentService>((m, a) =>
            {
                if (m.Name != "Rent")
                    return null;
                paid = (IPrice)a[2];
                return Done(Result(true, rental));
            });
            var variant = Make<IRetailVariant>(Properties(("State", VODVariantRetailState.Rentable), ("PriceOffers", new[] { Offer(4.99, 2.99, 3.49) })));

            var result = await Renting(player, rentService).OpenStreamingSession(null, null, variant, null);

            Assert.Equal(2.99, paid.Amount);
            Assert.True(player.Played);
            Assert.True(result.IsSuccess);
        }

        /// <summary>
        /// VOD: a title whose rental is refused (the back-end's answer) is not played.
        /// </summary>
        [Fact]
        public async Task ATitleNotRentedIsNotPlayed()
        {
            var player = new Player();
            var rentService = Make<IRentService>((m, a) => m.Name == "Rent" ? Done(Result<IRental>(false, null)) : null);
            var variant = Make<IRetailVariant>(Properties(("State", VODVariantRetailState.Rentable), ("PriceOffers", new[] { Offer(4.99) })));

            var result = await Renting(player, rentService).OpenStreamingSession(null, null, variant, null);

            Assert.False(player.Played);
            Assert.False(result.IsSuccess);
        }

        /// <summary>
        /// Rental validity: a rented title plays without a new rental while its rental period lasts; once the period
        /// has ended it must be rented again (here no offer is left, so it is not played).
        /// </summary>
        [Theory]
        [InlineData(-1, 47, true)]
        [InlineData(-49, -1, false)]
        public async Task ARentalIsValidWhileItsPeriodLasts(int startHours, int endHours, bool playedWithoutRenting)
        {
            var player = new Player();
            var now = DateTime.Now;
            var vod = Make<IRentedVOD>(Properties(("Availability", new Range<DateTime>(now.AddHours(startHours), now.AddHours(endHours))),
                ("Variants", new[] { Make<Bellelin.TV.VODCatalog.API.IVODVariant>(Properties(("Id", (object)Make<Bellelin.API.VODCatalog.IVODVariantId>(Properties(("Id", "M-1001")))))) })));
            var browse = Make<Bellelin.TV.VODCatalog.API.TaskBased.IBrowseService>((m, a) => m.Name == "GetVOD"
                ? Done(Make<Bellelin.API.IResult<Bellelin.TV.VODCatalog.API.IVOD>>(Properties(("IsSuccessful", true), ("Result", vod))))
                : null);
            var rentService = Make<IRentService>((m, a) => m.Name == "GetRentOffers" ? Done(Result<IEnumerable<IRentOffer>>(true, new IRentOffer[0])) : null, out var rentCalls);
            var title = Make<Bellelin.TV.DataModel.IVODDataModel>((m, a) => m.Name == "get_Id" && m.ReturnType == typeof(string) ? "M-1001" : null);

            var result = await Renting(player, rentService, browse).OpenStreamingSession(null, null, title, null);

            Assert.Equal(playedWithoutRenting, player.Played);
            Assert.Equal(playedWithoutRenting, result.IsSuccess);
            Assert.Equal(playedWithoutRenting, !rentCalls.Calls.Contains("GetRentOffers"));
        }

        sealed class Clock : Bellelin.Core.Time.TaskBased.ITimeService
        {
            public DateTime Now;
            public Task<DateTime> GetCurrentTime(CancellationToken? cancellationToken = null) => Task.FromResult(Now);
        }

        static ILastViewedPositionStorage PositionStore(Selberio.Core.IAsyncFileStorageProvider files, Clock clock, string account) =>
            new LastViewedPositionFileStorageProvider(Make<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.DomainModel.IUser>>(null), files, clock,
                Make<Bellelin.Core.Providers.TaskBased.IValueProvider<Selberio.Core.EnvironmentType>>((m, a) => m.Name == "GetValue" ? Done(Selberio.Core.EnvironmentType.PROD) : null),
                Make<Bellelin.Core.Providers.TaskBased.IValueProvider<string>>((m, a) => m.Name == "GetValue" ? Done(account) : null));

        /// <summary>
        /// My videos, continue watching: a position saved while a title plays comes back after a restart (a new
        /// provider over the app's own file storage), for that account only; an airing's position is kept 3 days.
        /// </summary>
        [Fact]
        public async Task APositionSavedWhilePlayingComesBack()
        {
            if (Environment.GetEnvironmentVariable("XDG_DOCUMENTS_DIR") == null)
                Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "bellelin-files")).FullName);
            // The app's file storage as 146's ApplicationInitializer builds it (over the app's private files folder).
            var files = (Selberio.Core.IAsyncFileStorageProvider)Internal("DrabeTec.Droid.Services.Storage.NexPlayerStreamHandlingAsyncFileStorage",
                new DrabeTec.Droid.Providers.FileStorageDirectoryProvider());
            var clock = new Clock { Now = new DateTime(2026, 12, 14, 20, 0, 0) };
            var account = "acc-" + Guid.NewGuid().ToString("N");
            var movie = Make<Bellelin.TV.DomainModel.IVOD>((m, a) => m.Name == "get_Id" && m.ReturnType == typeof(string) ? "M-1001" : null);
            var airing = Make<Bellelin.TV.DomainModel.IAiring>((m, a) => m.Name == "get_Id" && m.ReturnType == typeof(string) ? "A-77" : null);

            await PositionStore(files, clock, account).SetLastViewedPosition(movie, TimeSpan.FromMinutes(42.5));
            await PositionStore(files, clock, account).SetLastViewedPosition(airing, TimeSpan.FromMinutes(10));

            var later = (ILastViewedPositionProvider)PositionStore(files, clock, account);
            var position = (await later.GetLastViewedPosition(movie)).Result;
            Assert.Equal(TimeSpan.FromMinutes(42.5), position.Position);
            Assert.Null((await ((ILastViewedPositionProvider)PositionStore(files, clock, account + "-other")).GetLastViewedPosition(movie)).Result);
            clock.Now = clock.Now.AddDays(4);
            Assert.Null((await later.GetLastViewedPosition(airing)).Result);
            Assert.Equal(TimeSpan.FromMinutes(42.5), (await later.GetLastViewedPosition(movie)).Result.Position);

            // With no account id the position is kept and comes back all the same.
            await PositionStore(files, clock, null).SetLastViewedPosition(movie, TimeSpan.FromMinutes(12));
            Assert.Equal(TimeSpan.FromMinutes(12), (await ((ILastViewedPositionProvider)PositionStore(files, clock, null)).GetLastViewedPosition(movie)).Result?.Position);
        }

        sealed class Progress : ITransferProgress
        {
            public TransferStatus TransferStatus { get; set; }
            public ulong? NumberOfBytesTransferred => null;
            public ulong? TotalNumberOfBytesToTransfer => null;
            public TransferFailedReason FailedReason => null;
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add { } remove { } }
        }

        sealed class TestTransferIdentifier : TransferIdentifier
        {
            protected override bool Equals(TransferIdentifier other) => ReferenceEquals(this, other);
            public override int GetHashCode() => 1;
        }

        sealed class MediaTransfer : Transfer<MediaResource, MediaResource>
        {
            public MediaTransfer(ITransferProgress progress, MediaResource source, MediaResource target)
                : base(new TestTransferIdentifier(), source, target, progress) { }
        }

        static object Internal(string typeName, params object[] args)
        {
            var type = typeof(VODStreamingSessionService).Assembly.GetType(typeName, true);
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args, null);
        }

        /// <summary>
        /// Download states: a download follows its media transfer (queued, downloading, timed out, downloaded); one
        /// removed before it completed is cancelled; once completed it stays downloaded.
        /// </summary>
        [Fact]
        public void ADownloadFollowsItsTransferUntilDownloadedOrCancelled()
        {
            object NewDownload(Progress progress)
            {
                var media = new MediaResource(new Uri("http://localhost/vod/M-1001.mpd"), null);
                return Internal("Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model.BEPDownload",
                    Internal("Bellelin.TV.Model.BEP.BEPDownloadIdentifier", System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Bellelin.TV.DownloadToGo.SDK.UrlProvider.GetDownloadUrlResponseContent))),
                    Internal("Bellelin.TV.Model.BEP.BEPAccountIdentifier", new Bellelin.BTA.Model.T_AccountInfo(), new Bellelin.BTA.Model.T_UserAccountInfo()),
                    Internal("Bellelin.TV.Model.BEP.BEPClientIdentifier", new Bellelin.BTA.Model.T_RegisteredDevice2()),
                    new MediaTransfer(progress, media, media), null, null);
            }
            Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState State(object d) =>
                ((Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownload)d).State;
            void Call(object d, string name, params object[] args) =>
                d.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, args);

            var progress = new Progress { TransferStatus = TransferStatus.NotStarted };
            var download = NewDownload(progress);
            Assert.Equal(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState.Queued, State(download));
            progress.TransferStatus = TransferStatus.Transferring;
            Assert.Equal(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState.Downloading, State(download));
            progress.TransferStatus = TransferStatus.PausedDueToFailure;
            Assert.Equal(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState.Timeout, State(download));
            progress.TransferStatus = TransferStatus.Completed;
            Call(download, "SetDateTimeDownloadCompleted", DateTime.Now);
            Call(download, "SetCancelled");
            Assert.Equal(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState.Downloaded, State(download));

            var removed = NewDownload(new Progress { TransferStatus = TransferStatus.Transferring });
            Call(removed, "SetCancelled");
            Assert.Equal(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadState.Cancelled, State(removed));
        }
    

        /// <summary>
        /// My videos, recordings tab: once the screen is resumed, the completed recordings the shared view model holds
        /// are posted, each with its airing on the recording's channel (146's adapters, as the tab builds them).
        /// </summary>
        [Fact]
        public void TheRecordingsTabPostsTheRecordingsWithTheirChannel()
        {
            var channel = Make<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>(Properties(("IsHD", (bool?)true), ("DisplayNumber", (int?)1)));
            var station = Make<Bellelin.TV.DrabeTec.ViewModels.API.IStation>(Properties(("Name", "Een"),
                ("Channels", new System.Collections.ObjectModel.ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>(new(new[] { channel })))));
            var broadcast = Make<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast>(Properties(("Id", "een-news"), ("Station", station),
                ("Program", Make<Bellelin.TV.DrabeTec.ViewModels.API.IProgram>(Properties(("Id", "P-een-news"),
                    ("Category", Make<Bellelin.TV.DrabeTec.ViewModels.API.ICategory>(Properties(("Name", "News")))))))));
            var recording = Make<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(Properties(("Id", "1"), ("Broadcast", broadcast),
                ("RecordingsInSeriesOrGrouping", new System.Collections.ObjectModel.ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(new()))));
            var myVideos = Make<Bellelin.TV.DrabeTec.ViewModels.API.MyVideos.IMyVideosViewModel>(Properties(("AvailableRecordings",
                new System.Collections.ObjectModel.ReadOnlyObservableCollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(new(new[] { recording })))));
            var appRating = Make<DrabeTec.Droid.Services.AppRating.IAppRatingService>(Properties(("NeedToRateApplication", new System.Reactive.Subjects.BehaviorSubject<bool>(false))));
            IContextualCommand<T, Bellelin.TV.DrabeTec.ViewModels.API.Error.IError> Command<T>() => Make<IContextualCommand<T, Bellelin.TV.DrabeTec.ViewModels.API.Error.IError>>(null);
            var tab = new DrabeTec.Droid.ViewModels.MyVideos.MyVideosRecordingsViewModelAdapter(myVideos,
                Command<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(), Command<ICollection<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>>(),
                Command<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast>(), Command<Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording>(),
                Command<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast>(), Command<Bellelin.TV.DrabeTec.ViewModels.API.IBroadcast>(),
                Make<DrabeTec.Droid.Services.Navigation.INavigationService>(null), appRating,
                Make<DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService>(null),
                Make<DrabeTec.Host.Common.Services.ParentalControl.Interfaces.IParentalControlManagingService>(null),
                Make<Bellelin.TV.NetworkInformation.INetworkInformationReadOnlyProvider>(null));

            tab.OnViewResumed();
            Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording[] posted = null;
            for (var i = 0; i < 50 && posted == null; i++)
            {
                Thread.Sleep(100);
                posted = (((AndroidX.Lifecycle.MutableLiveData)tab.Recordings).Value as System.Collections.IEnumerable)?.Cast<Mobi.Valrora.Bellelin.Pxtvui.Models.Recording.Recording>().ToArray();
            }

            var item = Assert.Single(posted);
            Assert.Equal("1", item.Id);
            Assert.Equal("Een", item.Airing.Channel.Name);
        }

        /// <summary>
        /// Download to go: a media transfer the download service is asked for runs as its download worker through the
        /// work manager; the worker hands the stream to the stream downloader, and the transfer completes once the
        /// stream is written where the transfer says (its target with the player's stream extension).
        /// </summary>
        [Fact]
        public async Task ADownloadTransferCompletesOnceItsWorkerHasWrittenTheStream()
        {
            if (Android.App.Application.Context == null)
                new Android.App.Application();
            var port = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            port.Start();
            var url = $"http://localhost:{((System.Net.IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            using var server = new System.Net.HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            _ = Task.Run(async () =>
            {
                var request = await server.GetContextAsync();
                request.Response.OutputStream.Write(System.Text.Encoding.UTF8.GetBytes("<MPD/>"));
                request.Response.Close();
            });
            var folder = System.IO.Directory.CreateTempSubdirectory().FullName;
            ITransferService<MediaResource, MediaResource> service =
                new DrabeTec.Droid.Services.DTG.DownloadServiceImpl(Make<Bellelin.Core.Providers.IValueProvider<string, string>>((m, a) => null));

            var transfer = await service.RequestTransfer(new MediaResource(new Uri(url + "d2go/content/M-1004/manifest.mpd"), new Uri(url + "drm")),
                new MediaResource(new Uri(System.IO.Path.Combine(folder, "Media")), null), null);
            for (int i = 0; i < 100 && transfer.TransferProgress.TransferStatus != TransferStatus.Completed; i++)
                await Task.Delay(100);

            Assert.Equal(TransferStatus.Completed, transfer.TransferProgress.TransferStatus);
            Assert.Equal("<MPD/>", System.IO.File.ReadAllText(transfer.TargetLocation.MediaUrl.LocalPath));
        }
    }
}
