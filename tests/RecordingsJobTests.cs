using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bellelin.Core.Context;
using Bellelin.TV.Client.Utilities;
using Bellelin.TV.DomainModel;
using Xunit;
using DataModel = Bellelin.TV.DataModel;

namespace Tests
{
    [CollectionDefinition(nameof(RecordingsJobTests), DisableParallelization = true)]
    public class RecordingsJobTestsCollection { }

    /// <summary>
    /// Replay, recordings, series and search: the jobs as far as they run, and the rules they rest on. These tests
    /// start an application of their own (OnCreate), which the host keeps in statics (the application context, the
    /// running instance): they run alone, after the tests that run in parallel.
    /// </summary>
    [Collection(nameof(RecordingsJobTests))]
    public class RecordingsJobTests
    {
        /// <summary>
        /// Recording states: at 20:45 a recording of 19:00-19:45 is finished, one of 20:00-21:30 is recording and
        /// one of 22:00 is planned. The recordings screen's filters keep, by state, the completed ones, the ongoing
        /// ones and the planned ones; a recording whose state is unknown (no time context) is in none of them.
        /// </summary>
        [Fact]
        public void RecordingStatesSortRecordingsIntoCompletedOngoingAndPlanned()
        {
            var now = new DateTime(2024, 5, 1, 20, 45, 0);
            IRecording At(string id, DateTime start, int minutes, DateTime? context)
            {
                var recording = new Recording(new RecordingData { Id = id, Start = start, RuntimeMilliseconds = minutes * 60000L }, new FixedTime(now));
                if (context != null)
                    ((IContextualizable<DateTime>)recording).Context = context.Value;
                return recording;
            }
            var all = new List<IRecording>
            {
                At("done", now.Date.AddHours(19), 45, now),
                At("running", now.Date.AddHours(20), 90, now),
                At("planned", now.Date.AddHours(22), 60, now),
                At("unknown", now.Date.AddHours(22), 60, null),
            };

            string[] Keep(RecordingType type) =>
                RecordingUtility.FilterRecordings(all, RecordingUtility.GetFilters(recordingType: type)).Select(r => r.Id).ToArray();

            Assert.Equal(new[] { "done" }, Keep(RecordingType.Completed));
            Assert.Equal(new[] { "running" }, Keep(RecordingType.Ongoing));
            Assert.Equal(new[] { "planned" }, Keep(RecordingType.Planned));
            Assert.Equal(new[] { "done", "running" }, Keep(RecordingType.Completed | RecordingType.Ongoing));
            Assert.Equal(new[] { "running", "planned" }, Keep(RecordingType.Ongoing | RecordingType.Planned));
            Assert.Equal(4, Keep(RecordingType.All).Length);
        }

        /// <summary>
        /// The recordings screen's lists keep the recordings still available (RecordingAvailabilityFilter.Available,
        /// with the last-chance cut-off): short-term and long-term ones alike, not those expired before the cut-off.
        /// </summary>
        [Fact]
        public void AvailableRecordingsAreKeptWhateverTheirConservation()
        {
            var now = new DateTime(2024, 5, 1, 20, 0, 0);
            IRecording With(string id, DataModel.LTCType conservation, int daysLeft) => new Recording(new RecordingData
            { Id = id, Start = now.AddDays(-1), RuntimeMilliseconds = 3600000, LTCType = conservation, AvailableUntil = now.AddDays(daysLeft) }, new FixedTime(now));
            var all = new List<IRecording>
            {
                With("short", DataModel.LTCType.ShortTermConservation, 10),
                With("long", DataModel.LTCType.LongTermConservation, 300),
                With("expired", DataModel.LTCType.ShortTermConservation, -5),
            };

            var kept = RecordingUtility.FilterRecordings(all, RecordingUtility.GetFilters(null, RecordingAvailabilityFilter.Available, now.AddDays(-3)));

            Assert.Equal(new[] { "short", "long" }, kept.Select(r => r.Id).ToArray());
        }

        /// <summary>
        /// Recordings show their channel's logo, built on the default poster server: the app (087 ServerProvider)
        /// takes, of the server list, the one named by the type's prefix and its device's suffix (an Android TV
        /// app, a streaming app: "Adele_CPD"), not any other server of that type.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task ThePosterServerIsTheOneNamedForTheDevice()
        {
            var servers = new[] { "Poster-Default-1", "Poster-Default-HighQ", "Poster-Default-Adele_CPD" }
                .Select(n => new Bellelin.TV.BTAIntegration.Model.Server(n, Bellelin.TV.BTAIntegration.Model.ServerType.PosterDefault, new Uri("http://tv.test/" + n + "/"), null, null)).ToList();
            var device = new DataModel.SystemInformation { DeviceType = Bellelin.DeviceManagement.DeviceType.StreamingApp };
            Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server> provider =
                new Bellelin.TV.Application.Providers.ServerProvider(new Lazy<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService>(() => new ServerListConfiguration(servers)),
                    new Lazy<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>(() => new Bellelin.Core.Providers.TaskBased.ValueProvider<Bellelin.DeviceManagement.ISystemInformation>(() => device)));

            var server = await provider.GetValue(Bellelin.TV.BTAIntegration.Model.ServerType.PosterDefault, null);

            Assert.Equal("Poster-Default-Adele_CPD", server.Key);
        }

        class ServerListConfiguration : Bellelin.TV.BTAIntegration.Services.ConfigurationService.IConfigurationService, Bellelin.TV.BTAIntegration.Services.ConfigurationService.IGetServerListResult
        {
            public ServerListConfiguration(ICollection<Bellelin.TV.BTAIntegration.Model.Server> servers) { Servers = servers; }
            public ICollection<Bellelin.TV.BTAIntegration.Model.Server> Servers { get; set; }
            public System.Threading.Tasks.Task<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IGetServerListResult> GetServerList() =>
                System.Threading.Tasks.Task.FromResult<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IGetServerListResult>(this);
            public System.Threading.Tasks.Task<Bellelin.TV.BTAIntegration.Services.ConfigurationService.IGetAccountConfigurationSettingsResult> GetAccountConfigurationSettings() => null;
        }

        /// <summary>
        /// Search, as the search screen gets its view model from the application (Create(Class)): what is typed is
        /// handed to the search; below three characters the results are cleared at once and the suggestions hold only
        /// the footer repeating the input (none for an empty input), and an empty or blank phrase starts no free-text
        /// search (the code answers false).
        /// </summary>
        [Fact]
        public void SearchTakesWhatIsTypedAndRefusesAnEmptyQuery()
        {
            var search = Assert.IsType<DrabeTec.Droid.ViewModels.SearchViewModelAdapter>(
                Application.Value.Create(Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Search.SearchViewModel))));

            search.SetSearchInput("Th");
            Assert.Equal("SearchSuggestionFooter", Assert.Single(((Java.Util.ArrayList)search.Suggestions.Value).Cast<object>()).GetType().Name);
            Assert.Equal(0, ((Java.Util.ArrayList)search.FoundAirings.Value).Size());
            Assert.Equal(0, ((Java.Util.ArrayList)search.FoundVods.Value).Size());
            search.SetSearchInput("");
            Assert.Equal(0, ((Java.Util.ArrayList)search.Suggestions.Value).Size());

            Assert.False(search.SetFreeTextSearchPhrase(""));
            Assert.False(search.SetFreeTextSearchPhrase("   "));
            Assert.True(search.SetFreeTextSearchPhrase("Thuis"));
        }

        /// <summary>
        /// Replay, recordings and interactive live playback: each player screen gets its view model from the application
        /// and hands it its player (the host's player view); the app's player (UIPlayerWrapper) takes it and listens to
        /// its events.
        /// </summary>
        [Theory]
        [InlineData(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Airing.AiringPlayerViewModel))]
        [InlineData(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveAiringPlayerViewModel))]
        [InlineData(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Interactiveplayer.InteractiveChannelPlayerViewModel))]
        [InlineData(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Recording.RecordingPlayerViewModel))]
        public void ThePlayerScreensHandTheirPlayerToTheAppsPlayer(Type screen)
        {
            var viewModel = Assert.IsAssignableFrom<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.BasePlayerViewModel>(
                Application.Value.Create(Java.Lang.Class.FromType(screen)));
            var player = DispatchProxy.Create<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface, HostPlayer>();

            viewModel.ConfigurePlayer(player);

            var call = Assert.Single(((HostPlayer)(object)player).Calls);
            Assert.Equal("SetEventListener", call.Name);
            Assert.IsType<DrabeTec.Droid.Player.UIPlayerWrapper>(call.Args[0]);
            // The screen observes the hide-overlay-error stream as it starts.
            Assert.NotNull(viewModel.HidePlayerOverlayErrorEvent);
        }

        /// <summary>
        /// The app's player (146 UIPlayerWrapper) tells a reload of the same content by its address without the session
        /// token: the same stream under a fresh token is a reload, and a full-resolution stream is then asked for once at
        /// the reduced resolution.
        /// </summary>
        [Fact]
        public void AReloadUnderAFreshTokenIsTheSameContent()
        {
            var constructor = typeof(DrabeTec.Droid.Player.UIPlayerWrapper).GetConstructors().Single(c => c.GetParameters().Length == 4);
            var wrapper = constructor.Invoke(constructor.GetParameters()
                .Select(p => p.ParameterType == typeof(bool) ? false : DispatchProxy.Create(p.ParameterType, typeof(VodJobTests.Fake))).ToArray());
            var determine = typeof(DrabeTec.Droid.Player.UIPlayerWrapper).GetMethod("DetermineUriToLoad", BindingFlags.NonPublic | BindingFlags.Instance);

            determine.Invoke(wrapper, new object[] { new Uri("https://cdn.test/live/pxtoken/AAA/een.mpd?device=DTVOHC") });
            var reload = (string)determine.Invoke(wrapper, new object[] { new Uri("https://cdn.test/live/pxtoken/BBB/een.mpd?device=DTVOHC") });

            Assert.Contains("DTVOHCR", reload);
        }

        /// <summary>
        /// A seek made before the stream has opened (146 UIPlayerWrapper), such as a resume position, is held and
        /// applied once the stream opens.
        /// </summary>
        [Fact]
        public void ASeekBeforeTheStreamOpensIsAppliedWhenItOpens()
        {
            var constructor = typeof(DrabeTec.Droid.Player.UIPlayerWrapper).GetConstructors().Single(c => c.GetParameters().Length == 4);
            var wrapper = (DrabeTec.Droid.Player.UIPlayerWrapper)constructor.Invoke(constructor.GetParameters()
                .Select(p => p.ParameterType == typeof(bool) ? false : DispatchProxy.Create(p.ParameterType, typeof(VodJobTests.Fake))).ToArray());
            var player = DispatchProxy.Create<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface, HostPlayer>();
            ((DrabeTec.Droid.Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>)wrapper).SetUiPlayer(player);

            ((Bellelin.Player.API.IMediaPositionControllable)wrapper).SetPosition(TimeSpan.FromSeconds(90));
            Assert.DoesNotContain(((HostPlayer)(object)player).Calls, c => c.Name == "GoToPosition");
            ((Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener)wrapper).OnPlayerEvent(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.PlayerEvent.Opened);

            var seek = Assert.Single(((HostPlayer)(object)player).Calls, c => c.Name == "GoToPosition");
            Assert.Equal(90000, seek.Args[0]);
        }

        /// <summary>The player's mute and unmute buttons (146 UIPlayerWrapper) mute and unmute the UI player.</summary>
        [Fact]
        public void TheMuteButtonMutesAndTheUnmuteButtonUnmutes()
        {
            var constructor = typeof(DrabeTec.Droid.Player.UIPlayerWrapper).GetConstructors().Single(c => c.GetParameters().Length == 4);
            var wrapper = (DrabeTec.Droid.Player.UIPlayerWrapper)constructor.Invoke(constructor.GetParameters()
                .Select(p => p.ParameterType == typeof(bool) ? false : DispatchProxy.Create(p.ParameterType, typeof(VodJobTests.Fake))).ToArray());
            var player = DispatchProxy.Create<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface, HostPlayer>();
            ((DrabeTec.Droid.Player.Interfaces.UIPlayer.IUIPlayer<Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface>)wrapper).SetUiPlayer(player);
            var listener = (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IPlayerEventListener)wrapper;

            listener.UserPressedMute();
            listener.UserPressedUnmute();

            Assert.Equal(new[] { "Mute", "Unmute" }, ((HostPlayer)(object)player).Calls.Select(c => c.Name).Where(n => n == "Mute" || n == "Unmute"));
        }

        /// <summary>
        /// The interactive airing player (146 InteractiveAiringPlayerViewModelAdapter) shows the loaded airing even when
        /// the programme guide's event service cannot be had; the airing then comes without interactive parameters.
        /// </summary>
        [Fact]
        public void AnAiringIsShownWhenTheEventServiceCannotBeHad()
        {
            var airing = ApplicationTests.Proxy<IAiring>.With("get_Id", "airing-7");
            object Argument(Type type)
            {
                if (type == typeof(Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>))
                    return new Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>(
                        () => System.Threading.Tasks.Task.FromException<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>(new InvalidOperationException("no event service")));
                if (!type.IsInterface)
                    return type.IsValueType ? Activator.CreateInstance(type) : null;
                var fake = DispatchProxy.Create(type, typeof(VodJobTests.Fake));
                ((VodJobTests.Fake)fake).Handler = (m, a) => m.ReturnType == typeof(DrabeTec.Droid.Models.Extended.ExtendedAiring) ? new DrabeTec.Droid.Models.Extended.ExtendedAiring((IAiring)a[0]) : null;
                return fake;
            }
            var constructor = typeof(DrabeTec.Droid.ViewModels.Player.InteractiveAiringPlayerViewModelAdapter).GetConstructors().Single();
            var adapter = (DrabeTec.Droid.ViewModels.Player.InteractiveAiringPlayerViewModelAdapter)constructor.Invoke(constructor.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
            var loaded = adapter.GetType().GetInterfaces().Single(i => i.Name == "IAiringPlayerViewInteractor").GetMethod("OnAiringLoaded");

            loaded.Invoke(adapter, new object[] { airing, null });

            for (int i = 0; i < 50 && adapter.AiringLiveData.Value == null; i++)
                System.Threading.Thread.Sleep(100);
            Assert.Same(airing, Assert.IsType<DrabeTec.Droid.Models.Extended.ExtendedAiring>(adapter.AiringLiveData.Value).ContainedItem);
        }

        /// <summary>
        /// The channel player (146 ChannelPlayerViewModelAdapter) posts the recording actions of the channel's airing
        /// even when the programme guide's event service cannot be had.
        /// </summary>
        [Fact]
        public void AChannelsRecordingActionsArePostedWhenTheEventServiceCannotBeHad()
        {
            var airing = ApplicationTests.Proxy<IAiring>.With("get_Id", "airing-8");
            object Argument(Type type)
            {
                if (type == typeof(Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>))
                    return new Lazy<System.Threading.Tasks.Task<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>>(
                        () => System.Threading.Tasks.Task.FromException<Bellelin.Sylatro.TVGuide.EPG.SDK.API.Service.IGetEventService>(new InvalidOperationException("no event service")));
                if (!type.IsInterface)
                    return type.IsValueType ? Activator.CreateInstance(type) : null;
                var fake = DispatchProxy.Create(type, typeof(VodJobTests.Fake));
                ((VodJobTests.Fake)fake).Handler = (m, a) =>
                    m.ReturnType == typeof(DrabeTec.Droid.Models.Extended.ExtendedChannel)
                        ? new DrabeTec.Droid.Models.Extended.ExtendedChannel((IChannel)a[0]) { CurrentAiring = new DrabeTec.Droid.Models.Extended.ExtendedAiring(airing) }
                        : m.Name == "GetRecordingOptions"
                            ? System.Threading.Tasks.Task.FromResult<IList<Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions>>(new List<Mobi.Valrora.Bellelin.Pxtvui.Enums.RecordingOptions>())
                            : null;
                return fake;
            }
            var constructor = typeof(DrabeTec.Droid.ViewModels.Player.ChannelPlayerViewModelAdapter).GetConstructors().Single();
            var adapter = (DrabeTec.Droid.ViewModels.Player.ChannelPlayerViewModelAdapter)constructor.Invoke(constructor.GetParameters().Select(p => Argument(p.ParameterType)).ToArray());
            var loaded = adapter.GetType().GetInterfaces().Single(i => i.Name == "IChannelPlayerViewInteractor").GetMethod("OnChannelLoaded");

            loaded.Invoke(adapter, new object[] { ApplicationTests.Proxy<IChannel>.With("get_CurrentAiring", airing), null });

            for (int i = 0; i < 50 && adapter.RecordingActions.Value == null; i++)
                System.Threading.Thread.Sleep(100);
            Assert.NotNull(adapter.RecordingActions.Value);
        }

        private static readonly Lazy<DrabeTec.Droid.DrabeTecAndroidApplication> Application = new(() =>
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTec.Droid.DrabeTecAndroidApplication();
            application.OnCreate();
            // Started as the launcher starts it: the splash screen starts the UI (the remaining initialization, which
            // sets up the players' device discovery), until the app asks for the terms screen.
            var splash = new Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashActivity();
            foreach (var callbacks in application.ActivityLifecycleCallbacks)
                callbacks.OnActivityCreated(splash, null);
            var viewModel = application.Create(Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel)));
            viewModel.GetType().GetMethod("StartUi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewModel, null);
            Android.Content.Intent asked = null;
            for (int i = 0; i < 600 && asked == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                Android.Content.Context.StartedIntents.TryDequeue(out asked);
            }
            return application;
        });

        /// <summary>The host's player view as a screen hands it over: it keeps the calls the app makes on it.</summary>
        public class HostPlayer : DispatchProxy
        {
            public readonly List<(string Name, object[] Args)> Calls = new();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                if (method.DeclaringType == typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.IBasePlayerInterface) && !method.IsSpecialName)
                    Calls.Add((method.Name, args));
                return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
        }

        private class FixedTime : Bellelin.Core.Time.ITimeService
        {
            private readonly DateTime _Now;
            public FixedTime(DateTime now) { _Now = now; }
            public DateTime GetCurrentTime() => _Now;
        }

        private class RecordingData : DataModel.IRecordingDataModel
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
        /// Recording needs the account's feature subscription to hold NPVR (105's Airing.CanScheduleForRecording and
        /// CanScheduleForSeriesRecording): 095's converter takes it from an unlocked package with the PVR item type and
        /// the NPVR subtype that runs now; the basic TV package alone gives no recording.
        /// </summary>
        [Fact]
        public void OnlyARunningPvrPackageWithTheNpvrSubtypeLetsTheAccountRecord()
        {
            var now = new DateTime(2026, 12, 14, 9, 0, 0, DateTimeKind.Utc);
            Bellelin.Core.Conversion.IConverter<Bellelin.BTA.Model.T_AccountInfo, DataModel.IFeatureSubscription> converter =
                new Bellelin.TV.BTAIntegration.Converters.FeatureSubscriptionConverter(new FixedClock(now));
            Bellelin.BTA.Model.T_ItemSubscribedPackageType Package(string externalId, DateTime end, params Bellelin.BTA.Model.T_PackageItemType[] types) => new()
            {
                ExternalId = externalId, PackageStartDate = now.AddYears(-1), PackageEndDate = end, ItemTypes = types.ToList(),
                ItemSubtypes = new Bellelin.BTA.Model.ItemSubtypes { ItemSubtypeList = new() { Bellelin.BTA.Model.T_PackageItemSubtype.NPVR } }
            };
            DataModel.IFeatureSubscription For(params Bellelin.BTA.Model.T_ItemSubscribedPackageType[] packages) =>
                converter.Convert(new Bellelin.BTA.Model.T_AccountInfo { SubscriberId = new Bellelin.BTA.Model.T_ID("1000123"), ItemPackageTypeList = packages.ToList() });

            Assert.Same(DataModel.EnumTypes.NPVRType.NPVR, For(Package("BASICTV", now.AddYears(1)), Package("NPVR", now.AddYears(1), Bellelin.BTA.Model.T_PackageItemType.PVR)).NPVR);
            Assert.Null(For(Package("NPVR", now.AddYears(1))).NPVR);
            Assert.Null(For(Package("NPVR", now.AddDays(-1), Bellelin.BTA.Model.T_PackageItemType.PVR)).NPVR);
        }

        sealed class FixedClock : Bellelin.Core.Time.ITimeService
        {
            readonly DateTime _Now;
            public FixedClock(DateTime now) { _Now = now; }
            public DateTime GetCurrentTime() => _Now;
        }

        /// <summary>
        /// Scheduling a series recording (095's PVRService builds the back end's request): without an episode count
        /// the series keeps all its episodes, sent as the back end's limit of 99 (which the app reads back as all);
        /// a larger count is cut to that limit, a smaller one is sent as it is.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task ASeriesRecordingWithoutAnEpisodeCountKeepsAllEpisodes()
        {
            var airing = StreamingSessionPlayerTests.CallProxy.Create<DataModel.IAiringDataModel>((m, a) => m.Name == "get_ChannelId" ? "een" : null);
            var pvr = new SeriesRecordingRequests();

            Assert.Equal(99, (await pvr.Request(airing, null)).DocumentAddSeriesRecording.EpisodesToKeep);
            Assert.Equal(99, (await pvr.Request(airing, 500)).DocumentAddSeriesRecording.EpisodesToKeep);
            Assert.Equal(5, (await pvr.Request(airing, 5)).DocumentAddSeriesRecording.EpisodesToKeep);
        }

        /// <summary>
        /// Scheduling a recording: the recording 095's PVRService makes of the back end's reply carries the airing it
        /// was scheduled for, since the reply names no airing.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task AScheduledRecordingCarriesItsAiring()
        {
            var airing = StreamingSessionPlayerTests.CallProxy.Create<DataModel.IAiringDataModel>((m, a) => m.Name switch
            {
                "get_Id" => "een-P1-202612161900",
                "get_ChannelId" => "een",
                _ => null,
            });
            var reply = new Bellelin.BTA.Services.AddRecordingResult(BTATests.XmlReply(
                "<BTAResponse><Recording userRecordId=\"7\" UID=\"7\"><ProgRefNo>P1</ProgRefNo><ChannelExtID>een</ChannelExtID>" +
                "<RecordingStartTime>1797447600000</RecordingStartTime><UserStartTimeMarker>0</UserStartTimeMarker>" +
                "<UserStopTimeMarker>1800000</UserStopTimeMarker></Recording></BTAResponse>"));

            var recording = (await new SeriesRecordingRequests(reply).Schedule(airing)).Recording;

            Assert.Equal("7", recording.Id);
            Assert.Equal("een-P1-202612161900", recording.AiringId);
            Assert.Same(airing, recording.AiringObject);
        }

        /// <summary>095's PVRService, asked for the request it sends to schedule a series, or for the recording it makes of a reply.</summary>
        sealed class SeriesRecordingRequests : Bellelin.TV.BTAIntegration.Services.PVRService.PVRService
        {
            public SeriesRecordingRequests(Bellelin.BTA.Services.AddRecordingResult reply = null) : base(
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.FactoryPattern.TaskBased.IFactory<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>>(
                    (m, a) => System.Threading.Tasks.Task.FromResult(StreamingSessionPlayerTests.CallProxy.Create<Bellelin.BTA.Services.INetworkTypeSpecificRequestParameters>((n, b) => null))),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.BTA.Bridge.Services.TaskBased.IRecordingService>((m, a) => System.Threading.Tasks.Task.FromResult(reply)),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.BTA.Bridge.Services.TaskBased.ISeriesRecordingService>((m, a) => null),
                new BootTests.FixedTime(),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.Conversion.IConverter<DataModel.LTCType, Bellelin.BTA.Model.T_Retention>>((m, a) => null),
                StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>>((m, a) => null))
            {
            }

            public System.Threading.Tasks.Task<Bellelin.BTA.Services.AddSeriesRecordingRequestParameters> Request(DataModel.IAiringDataModel airing, uint? episodesToKeep) =>
                CreateAddSeriesRecordingRequestParameters(airing, episodesToKeep);

            public System.Threading.Tasks.Task<Bellelin.TV.Services.PVRService.IScheduleRecordingResult> Schedule(DataModel.IAiringDataModel airing) =>
                ScheduleRecording(airing, null);
        }

        /// <summary>
        /// Series details: a recorded episode of the same season as the programme lands in that season of the series.
        /// </summary>
        [Fact]
        public void ARelatedRecordingOfTheSameSeasonIsAddedToThatSeason()
        {
            IProgram Program(string id, string title) => StreamingSessionPlayerTests.CallProxy.Create<IProgram>((m, a) => m.Name switch
            {
                "get_Id" => id,
                "get_Title" => title,
                "get_SeriesId" => "S1",
                "get_SeasonNumber" => (int?)2,
                _ => null,
            });
            var first = Program("P1", "Episode 1");
            var second = Program("P2", "Episode 2");
            var airing = StreamingSessionPlayerTests.CallProxy.Create<IAiring>((m, a) => m.Name == "get_Program" ? second : null);
            var recording = StreamingSessionPlayerTests.CallProxy.Create<IRecording>((m, a) => m.Name == "get_Airing" ? airing : null);
            var recordings = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.DomainModelServices.IRecordingService>((m, a) =>
                m.Name == "GetUsersRecordings"
                    ? System.Threading.Tasks.Task.FromResult<IDomainModelResult<ICollection<IRecording>>>(new DomainModelResult<ICollection<IRecording>>(new List<IRecording> { recording }))
                    : null);

            var series = ((Bellelin.TV.DomainModelServices.ISeriesService)new Bellelin.TV.DomainModelServices.SeriesService(recordings))
                .GetSeries(first, null).GetAwaiter().GetResult().Result;

            Assert.Equal(2, Assert.Single(series.Seasons).Episodes.Count);
        }
    }
}
