using System;
using System.Threading.Tasks;
using DrabeTec.Droid;
using Xunit;

namespace Tests
{
    /// <summary>The application object is one per process (DrabeTecAndroidApplication.Instance): these tests make their own
    /// and so run apart from the others.</summary>
    [CollectionDefinition(nameof(LoginJobTests), DisableParallelization = true)]
    public class LoginJobTestsCollection
    {
    }

    /// <summary>
    /// Log in and devices. Before the first log-in no account is stored: the app's BTA requests that carry the
    /// account (the account list that leads to the line number, the account and line number screens) take it from
    /// the stored-account provider, which must then answer no account rather than fail, so the requests go out
    /// without one. Resolved from the application's container as OnCreate fills it.
    /// </summary>
    [Collection(nameof(LoginJobTests))]
    public class LoginJobTests
    {
        [Fact]
        public async Task BeforeTheFirstLogInTheStoredAccountIsNone()
        {
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();

            var stored = application.IocService.ResolveToInstance<Bellelin.TV.DomainModel.IReadOnlyAccountProvider>("OfflineAccountProvider");

            Assert.Null(await stored.GetActiveAccount());
        }
    }
}
