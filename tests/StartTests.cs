using System;
using System.Linq;
using System.Threading;
using Android.Content;
using DrabeTec.Droid;
using DrabeTec.Droid.Services.Navigation;
using DrabeTec.Droid.ViewModels;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The start, as the launcher (stubs/Launcher) does Android's part: the application's OnCreate fills its
    /// container, the splash screen gets its view model through Create(Class), and when the splash screen starts
    /// the UI the app asks for the terms screen (no terms accepted yet). The boot address points at a local port
    /// where nothing answers, so start-up goes on without a back-end as it does when the network is down.
    /// </summary>
    [Collection("application start")] // with StartupJobTests: both start the application, whose preferences and asked-for activities are process-wide
    public class StartTests
    {
        [Fact]
        public void TheApplicationStartsAndTheSplashScreenLeadsToTheTerms()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();

            Assert.NotNull(application.IocService.ResolveToInstance<INavigationService>());

            var splash = new SplashActivity();
            foreach (var callbacks in application.ActivityLifecycleCallbacks)
                callbacks.OnActivityCreated(splash, null);
            var viewModel = application.Create(Java.Lang.Class.FromType(typeof(SplashViewModel)));
            Assert.IsType<SplashViewModelImpl>(viewModel);

            typeof(SplashViewModelImpl).GetMethod("StartUi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(viewModel, null);
            Intent asked = null;
            for (int i = 0; i < 300 && asked == null; i++)
            {
                Thread.Sleep(100);
                Context.StartedIntents.TryDequeue(out asked);
            }
            Assert.Equal("TermsAndConditionsActivity", asked?.ActivityType?.Name);
        }
    }
}
