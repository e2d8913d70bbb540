using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.ConsentManagement.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Consent;
using Bellelin.TV.UserConsent.SDK.API.Model;
using Bellelin.TV.UserConsent.SDK.API.Service;
using Bellelin.TV.UserProfile.OTT;
using DrabeTec.Droid;
using Microsoft.AspNetCore.Http;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Bottomnavigation;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Tailormadeconsent;
using Xunit;
using HttpRequest = Bellelin.Core.HTTP1_1.HttpRequest;
using HttpResponse = Bellelin.Core.HTTP1_1.HttpResponse;

namespace Tests
{
    /// <summary>
    /// Tailor-made consent. With the home tab selected and in view, the home screen's view model asks the user consent
    /// service (here the user consent SDK over the back-end stand-in's answers) for the consents of the boot, and the
    /// app asks for the consent screen for one not answered yet; that screen shows the consent and saves the answer.
    /// The next boot's list no longer holds it.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class ConsentJobTests
    {
        /// <summary>The user consent service's HTTP requests, handed to the back-end stand-in.</summary>
        sealed class StandInClient : Bellelin.Core.HTTP1_1.TaskBased.IHttpClient
        {
            readonly Backend.Store _Store;
            public StandInClient(Backend.Store store) => _Store = store;

            public async Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? token = null)
            {
                var context = new DefaultHttpContext();
                context.Request.Method = request.RequestMethod.Token.Value;
                context.Request.Path = request.Uri.AbsolutePath;
                context.Request.QueryString = new QueryString(request.Uri.Query);
                context.Request.Body = new MemoryStream(request.Payload ?? Array.Empty<byte>());
                context.Response.Body = new MemoryStream();
                await _Store.Handle(context);
                return new HttpResponse { StatusCode = new StatusCode((ushort)context.Response.StatusCode, ""),
                    Headers = new List<HttpHeader> { new ContentTypeHeader(context.Response.ContentType) }, Payload = ((MemoryStream)context.Response.Body).ToArray() };
            }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request) => ExecuteRequest(request, null);
        }

        static T Wait<T>(Func<T> read, Func<T, bool> done)
        {
            T value = read();
            for (int i = 0; i < 100 && !done(value); i++)
            {
                Thread.Sleep(50);
                value = read();
            }
            return value;
        }

        [Fact]
        public void APendingConsentIsAskedOnTheHomeTabAndTheAnswerIsSaved()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            // A first start: the splash screen's InitializeApplication leaves OnCreate's launch flags as they are.
            application.GetSharedPreferences("pxPreferences", Android.Content.FileCreationMode.Private)!.Edit()!.Remove("appLaunchedBefore")!.Commit();
            application.OnCreate();
            application.InitializeApplication();
            Assert.False(Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences.PreferencesHelper.GetBooleanValue(application, "appLaunchedBefore"));
            var ioc = application.IocService;
            var store = new Backend.Store(JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement);
            // The user consent service as the consent initializer builds it, over the stand-in; the logged-in user's profile.
            var userConsentService = Bellelin.TV.UserConsent.SDK.Implementation.Service.ServiceFactory.CreateService(
                Bellelin.TV.UserConsent.SDK.Implementation.Http.UserAgentFactory.CreateUserConsentServiceUserAgent(new StandInClient(store),
                    new ValueProvider<string>("Bearer token"), new ExplicitValueProvider<string, string>(context => context),
                    new ValueProvider<DrabetecVersion>(new DrabetecVersion("BellelinTV", "1.0.0.0", "Android", "TV", null))),
                new ValueProvider<Uri>(new Uri("http://tv.test/bta/")));
            var profile = new UserProfile("jwt", "demo@example.test", "http://tv.test/userprofile", DateTime.UtcNow, TimeSpan.FromHours(1), "tv", "jti",
                new UserProfile.AuthSourceIp(null), new UserProfile.ServiceType(new ServiceId("021234567"), UserProfile.ServiceType.PlatformType.Bep),
                new Profile(new UpId("up-021234567")), new Role(AppProfile.TvApp00001));
            var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ioc);
            Unity.UnityContainerExtensions.RegisterInstance<IUserConsentService>(container, userConsentService);
            Unity.UnityContainerExtensions.RegisterInstance<IValueProvider<UserProfile>>(container, new ValueProvider<UserProfile>(profile));
            ioc.ResolveToInstance<Bellelin.TV.Application.Providers.IAccountStorage>()
               .SetActiveAccount(new Bellelin.TV.DomainModel.Account(new Bellelin.TV.BTAIntegration.Model.Account("021234567", "0612345678"))).Wait();

            // The home screen loads its tabs; the home tab is selected and in view.
            var home = (BottomNavigationViewModel)application.Create(Java.Lang.Class.FromType(typeof(BottomNavigationViewModel)));
            home.LoadTabBarItems();
            home.OnSelectedTabBarTypeChanged(TabBarType.Home);
            home.OnViewResumed();
            Assert.True(Wait(() => home.RequestTailorMadeConsent.Posted, posted => posted > 0) > 0);

            var consent = (TailorMadeConsentViewModel)application.Create(Java.Lang.Class.FromType(typeof(TailorMadeConsentViewModel)));
            Assert.Equal("Tailor-made advertising", Wait(() => consent.ConsentHeader.Value?.ToString(), header => header != null));
            consent.ConsentRejected();
            Assert.True(Wait(() => consent.FinishActivity.Posted, posted => posted > 0) > 0);

            // Saved: the next boot asks for nothing, the settings list holds the answer.
            var consents = ioc.ResolveToInstance<IConsentsViewModel>();
            consents.LoadData(UseCase.RegularBoot).Wait();
            Assert.Empty(consents.ConsentSubjectAnswers);
            consents.LoadData(UseCase.SettingScreen).Wait();
            Assert.Equal(ConsentAnswerState.Revoked, consents.ConsentSubjectAnswers.Single(a => a.ConsentSubject.Name == "Tailor-made advertising").AnswerState);
        }
    }
}
