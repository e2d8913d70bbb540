using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application;
using DrabeTec.Droid;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Login;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Log in. The login page hands the app the address it was sent back to (with the authorization code): the login
    /// view model hands it to the sign-in that waits for it (146's IAM callback); when no line can be had the flow ends
    /// cancelled. The line
    /// the app then uses is chosen by 087's ExplicitLineNumberProvider from the user's lines: a single line on the
    /// new platform (BEP) is taken and stored; lines all on the older platform ask for the migration screen.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class LoginJobTests
    {
        [Fact]
        public void TheAddressTheLoginPageHandsBackCompletesTheWaitingSignIn()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var waiting = application.loginTaskCompletionSource = new TaskCompletionSource<Uri>();

            var login = (LoginViewModel)application.Create(Java.Lang.Class.FromType(typeof(LoginViewModel)));
            login.OnAuthorizationCodeReceived("bellelintv://login/?code=c0de");

            Assert.True(waiting.Task.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(new Uri("bellelintv://login/?code=c0de"), waiting.Task.Result);
            // No back-end answers here, so no line can be had: the login flow ends cancelled.
            for (int i = 0; i < 300 && login.LoginFlowState.Value?.ToString() != "CANCELLED"; i++)
                Thread.Sleep(100);
            Assert.Equal("CANCELLED", login.LoginFlowState.Value?.ToString());
        }

        /// <summary>
        /// A login page that sends back an error in place of a code (the user denied consent) ends the code grant flow
        /// (112 AuthorizationCodeGrantFlow) with the error, and no code is exchanged.
        /// </summary>
        [Fact]
        public async Task ALoginPageThatSendsBackAnErrorEndsTheSignInWithThatError()
        {
            var service = DispatchProxy.Create<Bellelin.TV.IAMIntegration.Services.IAuthorizationCodeGrantAuthorizationService, VodJobTests.Fake>();
            var callback = DispatchProxy.Create<IValueProvider<Uri, Uri>, VodJobTests.Fake>();
            ((VodJobTests.Fake)(object)callback).Handler = (m, a) => Task.FromResult(new Uri("bellelintv://login/?error=access_denied&error_description=consent%20denied"));
            var flow = new Bellelin.TV.IAMIntegration.Application.AuthorizationCodeGrantFlow(service,
                DispatchProxy.Create<IValueProvider<IEnumerable<string>>, VodJobTests.Fake>(), DispatchProxy.Create<IValueProvider<Uri>, VodJobTests.Fake>(), callback);

            var response = Assert.IsType<Bellelin.Authorization.IAM.OAuth2AuthorizationErrorResponse>(await flow.GetOAuth2AuthorizationResponse(null));

            Assert.Equal("access_denied", response.Error);
            Assert.Equal("consent denied", response.ErrorDescription);
            Assert.DoesNotContain("ObtainAuthorization", ((VodJobTests.Fake)(object)service).Calls);
        }

        [Fact]
        public void TheLineNumberSelectionScreenGetsItsViewModelWithTheSelectCommand()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();

            var selection = application.Create(Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Linenumberselection.LineNumberSelectionViewModel)));

            Assert.IsType<DrabeTec.Droid.ViewModels.LineNumberSelectionViewModelImpl>(selection);
        }

        /// <summary>
        /// A failed sign-in is reported to data collection (087 ErrorReportingIAMAuthCommand) as an error event message;
        /// the message sent carries, besides the error, the time the error happened (event_time, in Unix seconds).
        /// </summary>
        [Fact]
        public void ASignInErrorReportCarriesTheTimeOfTheError()
        {
            var before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var report = new Bellelin.TV.Application.DataCollection.ErrorEventMessage { Category = "IAM", Action = "STOP", Code = "invalid_grant" };

            var sent = ((SELTEREL.JSON.ISerializable<SELTEREL.JSON.IJsonValue>)report).Serialize().GetObject();

            Assert.Equal("invalid_grant", sent.Properties["error_code"].GetString());
            Assert.InRange((long)sent.Properties["event_time"].GetNumber(), before, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        }

        static LineNumber Line(string number, bool onBep) =>
            (LineNumber)Activator.CreateInstance(typeof(LineNumber), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { number, onBep }, null);

        sealed class Storage : IValueStorage<LineNumber>
        {
            public LineNumber Stored;
            public Task SetValue(LineNumber value, CancellationToken? token = null) { Stored = value; return Task.CompletedTask; }
        }

        static async Task<(LineNumber chosen, LineNumber stored, List<LineNumber> migrated)> Choose(params LineNumber[] available)
        {
            var storage = new Storage();
            var migrated = new List<LineNumber>();
            var type = typeof(LineNumber).Assembly.GetType("Bellelin.TV.Application.Providers.LineNumbers.ExplicitLineNumberProvider");
            var provider = (IValueProvider<LineNumber>)Activator.CreateInstance(type, new object[]
            {
                new ValueProvider<LineNumber>(() => null), storage,
                new ValueProvider<GetLineNumbersResponse>(() => new GetLineNumbersResponse(available)),
                new Func<CancellationToken?, Task<LineNumber>>(_ => Task.FromResult(available.First())),
                new Func<LineNumber, CancellationToken?, Task>((line, _) => { migrated.Add(line); return Task.CompletedTask; }),
            });
            var chosen = await provider.GetValue();
            return (chosen, storage.Stored, migrated);
        }

        [Fact]
        public async Task ASingleLineOnTheNewPlatformIsTakenAndLinesOnTheOlderOneAskForTheMigration()
        {
            var (chosen, stored, migrated) = await Choose(Line("021234567", true));
            Assert.Equal("021234567", chosen.Value);
            Assert.Same(chosen, stored);
            Assert.Empty(migrated);

            (chosen, _, migrated) = await Choose(Line("021234567", false));
            Assert.Equal("021234567", chosen.Value);
            Assert.Contains(migrated, line => line?.Value == "021234567");
        }

        [Fact]
        public void ALineChoiceAskedForWhileNoScreenListensIsAskedAgainWhenAScreenDoes()
        {
            var navigation = new DrabeTec.Droid.Services.Navigation.UINavigationService();
            navigation.NeedToSelectLineNumber(new[] { Line("021234567", true) }, new TaskCompletionSource<LineNumber>());

            var asked = 0;
            navigation.LineNumberSelectionRequested += () => asked++;
            navigation.RetryPendingRequests();

            Assert.Equal(1, asked);
        }

        [Fact]
        public void AMigrationPromptShownAgainToANewScreenLetsTheWaitingStartGoOnWhenAnswered()
        {
            var navigation = new DrabeTec.Droid.Services.Navigation.UINavigationService();
            var waiting = navigation.NeedToShowMigratedLineNumber();

            navigation.MigratedLineNumberRequested += () => { };
            navigation.RetryPendingRequests();
            navigation.MigratedLineNumberResolved();

            Assert.True(waiting.Wait(TimeSpan.FromSeconds(5)));
        }
    }
}
