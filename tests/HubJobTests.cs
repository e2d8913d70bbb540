using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Client.Models;
using DrabeTec.Droid;
using Microsoft.AspNetCore.Http;
using Selberio.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The home screen's hub: the hub answer (getNte2Hub, here the back-end stand-in's) holds swimlane definitions,
    /// each for one UI language, and access points that list their swimlanes by reference. The app's converters (as
    /// the application's container composes them) give each access point the swimlanes it names in the viewer's
    /// language, in the access point's order; the first access point is the home page, the others the category
    /// filters.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class HubJobTests
    {
        /// <summary>
        /// The hub's channels get what is on at the clock's time (124 ContextRetriever): a request for another time,
        /// made while one is running, is asked for its own window and not handed the running request's airings.
        /// </summary>
        [Fact]
        public async Task AnotherTimesBroadcastsAreNotTakenFromARunningRequest()
        {
            var gate = new TaskCompletionSource<Bellelin.TV.DomainModel.IDomainModelResult<ICollection<Bellelin.TV.DomainModel.IAiring>>>();
            var asked = new List<DateTime>();
            var airings = System.Reflection.DispatchProxy.Create(typeof(Bellelin.TV.DomainModelServices.TaskBased.IAiringService), typeof(VodJobTests.Fake));
            ((VodJobTests.Fake)airings).Handler = (m, a) =>
            {
                if (m.Name != "GetAirings") return null;
                lock (asked) asked.Add((DateTime)a[1]);
                return gate.Task;
            };
            var fetch = typeof(Bellelin.TV.DomainModelServices.TaskBased.IAiringService).Assembly
                .GetType("Bellelin.TV.DrabeTec.ViewModels.Implementation.ContextRetriever").GetMethod("FetchCurrentBroadcastContext");
            var evening = new DateTime(2031, 5, 1, 20, 0, 0);
            Task Fetch(DateTime time) => (Task)fetch.Invoke(null, new object[] { airings, new List<Bellelin.TV.DrabeTec.ViewModels.API.IChannel>(), time, new List<Bellelin.TV.DrabeTec.ViewModels.API.Error.IError>(), null });

            var first = Fetch(evening);
            var second = Fetch(evening.AddHours(1));
            gate.SetResult(new Bellelin.TV.DomainModel.DomainModelResult<ICollection<Bellelin.TV.DomainModel.IAiring>>(new List<Bellelin.TV.DomainModel.IAiring>()));
            await Task.WhenAll(first, second);

            Assert.Equal(new[] { evening.AddMinutes(-5), evening.AddMinutes(55) }, asked.OrderBy(time => time));
        }

        [Fact]
        public async Task EachAccessPointGetsTheSwimlanesItNamesInTheViewersLanguage()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var ioc = application.IocService;

            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
            var context = new DefaultHttpContext();
            context.Request.Path = "/bta/broker/bta/getNte2Hub";
            context.Response.Body = new MemoryStream();
            await new Backend.Store(data).Handle(context);
            var answer = new BTAResponseGetNte2Hub();
            answer.Parse(XDocument.Parse(System.Text.Encoding.UTF8.GetString(((MemoryStream)context.Response.Body).ToArray())));

            var accessPointData = ioc.ResolveToInstance<IConverter<T_Accesspoint, AccessPointData>>();
            var swimLaneData = ioc.ResolveToInstance<IConverter<T_SwimlaneDef, SwimLaneData>>();
            var hub = new HubData(answer.Accesspoints.OrderBy(a => a.ListSort).Select(accessPointData.Convert).ToList(),
                                  answer.Swimlanes.Select(swimLaneData.Convert).ToList());
            var accessPoints = ioc.ResolveToInstance<IConverter<Tuple<HubData, Language>, IList<IAccessPoint>>>()
                .Convert(Tuple.Create(hub, Language.Dutch));

            Assert.Equal(new[] { "AP-home", "C-movies", "C-series" }, accessPoints.Select(a => a.Id));
            Assert.Equal(new[] { "SL-now", "SL-movies", "SL-series" }, accessPoints[0].SwimLanes.Select(l => l.Id));
            Assert.Equal(new[] { "C-series" }, accessPoints[2].SwimLanes.Select(l => l.Id));
        }

        /// <summary>
        /// A hub swimlane named, beside its Dutch name, also in a language the app has none of (German here) keeps
        /// its Dutch name: the swimlane converter does not fail, so neither does the hub built from it.
        /// </summary>
        [Fact]
        public async Task ASwimlaneAlsoNamedInAnotherLanguageKeepsItsDutchName()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
            var context = new DefaultHttpContext();
            context.Request.Path = "/bta/broker/bta/getNte2Hub";
            context.Response.Body = new MemoryStream();
            await new Backend.Store(data).Handle(context);
            var answer = new BTAResponseGetNte2Hub();
            answer.Parse(XDocument.Parse(System.Text.Encoding.UTF8.GetString(((MemoryStream)context.Response.Body).ToArray())));
            var lane = answer.Swimlanes.First(l => l.ExternalID == "SL-movies" && l.UiLanguage == "nl");
            lane.DisplayNames.Add(new T_DisplayName { Language = "de", Name = "Filme" });

            var converted = application.IocService.ResolveToInstance<IConverter<T_SwimlaneDef, SwimLaneData>>().Convert(lane);

            Assert.Equal("Movies", converted.DisplayNames[Language.Dutch]);
        }

        /// <summary>The BTA services the Explore page asks (hub, server list), answered by the back-end stand-in.</summary>
        sealed class StandInBta : Bellelin.BTA.Bridge.Services.TaskBased.INte2HubService, Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService
        {
            readonly Backend.Store _Store;
            public readonly List<string> Asked = new();
            public StandInBta(Backend.Store store) => _Store = store;

            Bellelin.Core.HTTP1_1.HttpResponse Answer(string operation, string query)
            {
                Asked.Add(operation + query);
                var context = new DefaultHttpContext();
                context.Request.Path = "/bta/broker/bta/" + operation;
                context.Request.QueryString = new QueryString(query);
                context.Response.Body = new MemoryStream();
                _Store.Handle(context).Wait();
                return new Bellelin.Core.HTTP1_1.HttpResponse { StatusCode = Bellelin.Core.HTTP1_1.StatusCodes.OK,
                    Headers = new List<Bellelin.Core.HTTP1_1.HttpHeader> { new Bellelin.Core.HTTP1_1.ContentTypeHeader(context.Response.ContentType) }, Payload = ((MemoryStream)context.Response.Body).ToArray() };
            }

            public Task<Bellelin.BTA.Services.GetNte2HubResult> GetNte2Hub(Bellelin.BTA.Services.GetNte2HubRequestParameters p, System.Threading.CancellationToken? t = null) =>
                Task.FromResult(new Bellelin.BTA.Services.GetNte2HubResult(Answer("getNte2Hub", p.ApGroupId == null ? "" : "?fc_apGroupID=" + p.ApGroupId.Name)));
            public Task<Bellelin.BTA.Services.GetServerListResult> GetServerList(Bellelin.BTA.Services.GetServerListRequestParameters p, System.Threading.CancellationToken? t = null) =>
                Task.FromResult(new Bellelin.BTA.Services.GetServerListResult(Answer("getServerList", "")));
            public Task<Bellelin.BTA.Services.GetCategoriesResult> GetCategories(Bellelin.BTA.Services.GetCategoriesRequestParameters p, System.Threading.CancellationToken? t = null) => throw new NotSupportedException();
            public Task<Bellelin.BTA.Services.GetChannelsResult> GetChannels(Bellelin.BTA.Services.GetChannelsRequestParameters p, System.Threading.CancellationToken? t = null) => throw new NotSupportedException();
            public Task<Bellelin.BTA.Services.GetDetailsResult> GetDetails(Bellelin.BTA.Services.GetDetailsRequestParameters p, System.Threading.CancellationToken? t = null) => throw new NotSupportedException();
            public Task<Bellelin.BTA.Services.GetGlobalDataResult> GetGlobalData(Bellelin.BTA.Services.GetGlobalDataRequestParameters p, System.Threading.CancellationToken? t = null) => throw new NotSupportedException();
        }

        /// <summary>
        /// The Explore tab's root page (the UI asks the application for the dynamic content page view model): the
        /// application hands out the explore page, which asks for the Explore hub; the page shows the hub's page
        /// access point as its tab and the content wall's static tiles, one per category of the stand-in's data.
        /// </summary>
        [Fact]
        public void TheExplorePageShowsTheExploreHubsContentWall()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var ioc = application.IocService;
            var bta = new StandInBta(new Backend.Store(JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement));
            var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ioc);
            Unity.UnityContainerExtensions.RegisterInstance<Bellelin.BTA.Bridge.Services.TaskBased.INte2HubService>(container, bta);
            Unity.UnityContainerExtensions.RegisterInstance<Bellelin.BTA.Bridge.Services.TaskBased.IGlobalDataService>(container, bta);
            ioc.ResolveToInstance<Bellelin.TV.Application.Providers.IAccountStorage>()
               .SetActiveAccount(new Bellelin.TV.DomainModel.Account(new Bellelin.TV.BTAIntegration.Model.Account("021234567", "0612345678"))).Wait();

            var viewModel = (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.DynamicContentPageViewModel)application.Create(
                Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Dynamiccontent.DynamicContentPageViewModel)));
            Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentPage page = null;
            for (int i = 0; i < 100 && page?.Tabs.FirstOrDefault()?.TileGroups.FirstOrDefault()?.TilesList?.Count is not > 0; i++)
            {
                System.Threading.Thread.Sleep(50);
                page = viewModel.Page.Value as Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.DynamicContentPage;
            }

            Assert.Equal("getNte2Hub?fc_apGroupID=Explore", bta.Asked.First(a => a.StartsWith("getNte2Hub")));
            Assert.Equal("Explore", page.Title);
            Assert.Equal(new[] { "Movies", "Series" }, page.Tabs.Single().TileGroups.Single().TilesList
                .Select(t => ((Mobi.Valrora.Bellelin.Pxtvui.Models.Dynamiccontent.Tiles.LabelAndBackgroundTile)t).Label));
        }
        sealed class RemoteConfigStarted : Java.Lang.Object, Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.IRemoteConfigInitCallback
        {
            public readonly TaskCompletionSource<bool> Done = new();
            public void InitCompleted(bool isConsentEnabled) => Done.TrySetResult(isConsentEnabled);
        }

        sealed class RegularUser : DrabeTec.Host.Common.Providers.Interfaces.IAccountInformationProvider
        {
            public Task<DrabeTec.Host.Common.Enums.UserType> GetUserType() => Task.FromResult(DrabeTec.Host.Common.Enums.UserType.Regular);
        }

        /// <summary>
        /// The tab bar: once the splash screen has started the remote config (Firebase here fetches nothing, so the
        /// app's bundled defaults, 146's remote_config_defaults resource, are what it reads), the home screen's tabs
        /// hold Explore and Search; Search goes after Live TV and, as the fifth tab, takes the Search type.
        /// </summary>
        [Fact]
        public async Task TheTabBarHoldsTheSearchAndExploreTabsTheBundledDefaultsSwitchOn()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var started = new RemoteConfigStarted();
            ((Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel)application.Create(Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel))))
                .InitializeRemoteConfiguration(started);
            Assert.False(await started.Done.Task.WaitAsync(TimeSpan.FromSeconds(30)));
            // The account's user type, in place of the back-end's account lookup.
            var ioc = application.IocService;
            var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ioc);
            Unity.UnityContainerExtensions.RegisterInstance<DrabeTec.Host.Common.Providers.Interfaces.IAccountInformationProvider>(container, new RegularUser());

            var tabBar = (Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationViewModel)application.Create(
                Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation.BottomNavigationViewModel)));
            tabBar.LoadTabBarItems();
            for (int i = 0; i < 300 && tabBar.TabBarItems.Value == null; i++)
                await Task.Delay(100);

            var tabs = ((System.Collections.IEnumerable)tabBar.TabBarItems.Value).Cast<Mobi.Valrora.Bellelin.Pxtvui.Models.TabBarItem>().ToList();
            Assert.Equal(new[] { "home", "liveTv", "search", "explore", "tvGuide" }, tabs.Select(t => t.Id));
            Assert.Equal("SEARCH", tabs[2].Type.ToString());
        }
    }
}
