using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Controllers;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.Services.AppRating;
using Bellelin.TV.Application.Services.RulesTracking;
using Bellelin.TV.BOOT.SDK;
using Bellelin.TV.DomainModel;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using DrabeTec.Droid;
using DrabeTec.Droid.Initializers;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Terms;
using ISubscription = Bellelin.Core.PublishSubscribePattern.ISubscription;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.Providers.AppRating;
using Bellelin.TV.Application.Providers.Configuration;
using Bellelin.TV.Messages;
using DrabeTec.Droid.Providers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Start-up, update, feedback and app rating as the screens drive them (README "Jobs").
    /// </summary>
    [Collection(nameof(StartTests))]
    public class StartupJobTests
    {
        /// <summary>
        /// The splash screen starts the UI and the app asks for the terms; accepting them leads home; a new
        /// application object over the same preferences (a second start) goes home at once.
        /// </summary>
        [Fact]
        public void AcceptedTermsLeadHomeAndASecondStartSkipsThem()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            Context.StartedIntents.Clear();
            try
            {
                var first = Start();
                Assert.Equal("TermsAndConditionsActivity", NextActivity());

                var terms = (TermsAndConditionsViewModel)first.Create(Java.Lang.Class.FromType(typeof(TermsAndConditionsViewModel)));
                terms.OnUserAgreesToTermsAndConditions();
                Assert.Equal("BottomNavigationActivity", NextActivity());

                Start();
                Assert.Equal("BottomNavigationActivity", NextActivity());
            }
            finally
            {
                Mobi.Valrora.Bellelin.Pxtvui.Utils.Preferences.PreferencesHelper.ResetTermsAndConditionsAccepted(Android.App.Application.Context);
            }
        }

        /// <summary>
        /// A boot document that asks for a version above the installed one: the splash screen's StartUi returns (the
        /// check waits off the screen's thread) and the app asks the splash screen for the update screen.
        /// </summary>
        [Fact]
        public void AMinimumVersionAboveTheInstalledOneAsksForTheUpdateScreen()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var started = Task.Run(() => Start("3.1"));

            Assert.True(started.Wait(TimeSpan.FromSeconds(60)));
            Assert.True(SpinWait.SpinUntil(() => started.Result.Splash.RequestForceUpdate.Posted > 0, TimeSpan.FromSeconds(30)));
        }

        private static DrabeTecAndroidApplication Start() => Start(null).Application;

        private static (DrabeTecAndroidApplication Application, SplashViewModel Splash) Start(string minimumVersion)
        {
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            if (minimumVersion != null)
            {
                var ioc = application.IocService;
                var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ioc);
                Unity.UnityContainerExtensions.RegisterInstance(container, StandInBoot(minimumVersion));
            }
            var splash = new SplashActivity();
            foreach (var callbacks in application.ActivityLifecycleCallbacks)
                callbacks.OnActivityCreated(splash, null);
            var viewModel = application.Create(Java.Lang.Class.FromType(typeof(SplashViewModel)));
            typeof(DrabeTec.Droid.ViewModels.SplashViewModelImpl).GetMethod("StartUi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(viewModel, null);
            return (application, (SplashViewModel)viewModel);
        }

        private static string NextActivity()
        {
            for (int i = 0; i < 300; i++)
            {
                if (Context.StartedIntents.TryDequeue(out var asked))
                    return asked.ActivityType?.Name;
                Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>
        /// The clock rule of the start-up check (087 TimeDeviationControllerInitializer, as 146's Android initializer
        /// builds the controller): the device clock may stand less than five minutes from the time server's.
        /// </summary>
        [Theory]
        [InlineData(0, true)]
        [InlineData(4.9, true)]
        [InlineData(-4.9, true)]
        [InlineData(5, false)]
        [InlineData(-6, false)]
        public async Task TheClockCheckAllowsLessThanFiveMinutesOfDeviation(double serverAheadMinutes, bool acceptable)
        {
            var device = new DateTime(2026, 12, 14, 1, 0, 0, DateTimeKind.Utc);
            bool? verdict = null;
            var controller = new TimeDeviationController(new Clock(device), new Clock(device.AddMinutes(serverAheadMinutes)),
                new ClockRule().Rule, (applicationTime, correctTime, isAcceptable) => verdict = isAcceptable);

            await controller.CheckAcceptableTimeDeviation();

            Assert.Equal(acceptable, verdict);
        }

        private class ClockRule : AndroidTimeDeviationControllerInitializer
        {
            public ClockRule() : base(new Bellelin.TV.Application.UnityIocService()) { }

            public Func<DateTime?, DateTime?, bool> Rule => CreateIsTimeDeviationAcceptableFunc();
        }

        private class Clock : ITimeService
        {
            private readonly DateTime _Now;

            public Clock(DateTime now) => _Now = now;

            public Task<DateTime> GetCurrentTime(CancellationToken? token = null) => Task.FromResult(_Now);
        }

        /// <summary>
        /// The app-rating rule as the app joins it (087 AppRatingInitializer's handler over the rules service the player
        /// view model feeds): with the stand-in's boot settings (Android: two stream starts of a minute) the home screen's
        /// prompt (146 AppRatingService) comes after the second stream of a minute or more, not before.
        /// </summary>
        [Fact]
        public async Task TheRatingPromptComesAfterTheStreamStartsTheBootConfigurationAsks()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var ioc = application.IocService;
            // The boot document the stand-in serves, in place of the unreachable boot address.
            var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ioc);
            Unity.UnityContainerExtensions.RegisterInstance(container, StandInBoot(null));
            var rules = ioc.ResolveToInstance<IAppRatingRulesService>();
            var prompt = ioc.ResolveToInstance<DrabeTec.Droid.Services.AppRating.IAppRatingService>();
            var handler = ioc.ResolveToInstance<AppRatingHandler>();
            await rules.ResetRules();

            for (int stream = 1; stream <= 2; stream++)
            {
                Assert.False(prompt.NeedToRateApplication.Value);
                await rules.NotifyStreamStart(TimeSpan.Zero);
                await rules.NotifyStreamStop(TimeSpan.FromSeconds(65));
                await handler.HandleIfRequired(null);
            }

            Assert.True(prompt.NeedToRateApplication.Value);
        }

        /// <summary>
        /// The app's container (087 UnityIocService over 031 NestedTypesResolver): a chain registered as a singleton under a
        /// name is served under that name, also when an unnamed chain of the same type exists.
        /// </summary>
        [Fact]
        public void ANamedNestedSingletonIsServedUnderItsName()
        {
            IIocService ioc = new Bellelin.TV.Application.UnityIocService();
            ioc.RegisterType(typeof(IPart), null, true, typeof(Inner), typeof(Other));
            ioc.RegisterSingletonType(typeof(IPart), "named", true, typeof(Inner), typeof(Outer));

            var first = ioc.Resolve(typeof(IPart), "named", true);

            Assert.IsType<Outer>(first);
            Assert.Same(first, ioc.Resolve(typeof(IPart), "named", true));
        }

        public interface IPart { }
        public class Inner : IPart { }
        public class Outer : IPart { public Outer(IPart inner) { } }
        public class Other : IPart { public Other(IPart inner) { } }

        private static IBootConfigurationSettingsService StandInBoot(string minimumVersion)
        {
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
            var document = new Backend.Store(data).BootDocument("http://tv.test:5080/", minimumVersion);
            var sdk = Factory.CreateConfigurationService(Factory.CreateHttpClient(new BootTests.RecordingClient(document), new BootTests.FixedTime()),
                                                         new ValueProvider<Uri>(() => new Uri("http://tv.test:5080/boot/config.xml")));
            return new BridgingBootConfigurationSettingsService(
                sdk,
                new ValueProvider<ClientProfileInformation>(() => new ClientProfileInformation { ClientType = Bellelin.TV.TVBootIntegration.Model.ClientType.Android }),
                new BootModelsToComponentModelConverter());
        }
    }
}
