using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Services.ParentalControlService;
using DrabeTec.Droid;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings;
using Xunit;
using DataModel = Bellelin.TV.DataModel;
using Changepin = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Changepin;
using Lock = Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Settings.Parentalcontrol.Lock;

namespace Tests
{
    /// <summary>Each test makes the application anew, which becomes the process's one application: they run apart from other tests.</summary>
    [CollectionDefinition(nameof(SettingsJobTests), DisableParallelization = true)]
    public class SettingsJobTestsCollection { }

    /// <summary>
    /// The settings and parental control screens' view models as the application hands them out (Create(Class) after
    /// OnCreate). The account's parental settings come from the back-end: here an in-test stand-in for the data
    /// service the BTA integration provides, keeping the PIN and refusing a change not authorised by the current PIN;
    /// the active account is the one the account manager keeps once a line is chosen.
    /// </summary>
    [Collection(nameof(SettingsJobTests))]
    public class SettingsJobTests
    {
        static DrabeTecAndroidApplication Start()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed = new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            return application;
        }

        static object Create<T>(DrabeTecAndroidApplication application) => application.Create(Java.Lang.Class.FromType(typeof(T)));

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

        /// <summary>The account's parental settings as the back-end keeps them.</summary>
        public class ParentalBackend : IParentalControlService
        {
            public DataModel.ParentalControlSettings Settings = new DataModel.ParentalControlSettings
            {
                Enabled = true, PIN = "1234", RatingForPrograms = DataModel.ParentalRating.Rated12, RatingForVODs = DataModel.ParentalRating.Rated16
            };

            public Task<IGetParentalControlSettingsResult> GetParentalControlSettings() =>
                Task.FromResult<IGetParentalControlSettingsResult>(new Bellelin.TV.Services.ParentalControlService.Base.GetParentalControlSettingsResult
                {
                    ParentalControlSettings = new DataModel.ParentalControlSettings
                    {
                        Enabled = Settings.Enabled, PIN = Settings.PIN, RatingForPrograms = Settings.RatingForPrograms,
                        RatingForVODs = Settings.RatingForVODs, ShowUnratedShows = Settings.ShowUnratedShows, ShowAllTitles = Settings.ShowAllTitles
                    }
                });

            public Task<ISetParentalControlSettingsResult> SetParentalControlSettings(DataModel.IParentalControlSettings settings, string pin)
            {
                if (pin != Settings.PIN)
                    return Task.FromResult<ISetParentalControlSettingsResult>(new Refused());
                Settings = new DataModel.ParentalControlSettings
                {
                    Enabled = settings.Enabled, PIN = settings.PIN, RatingForPrograms = settings.RatingForPrograms,
                    RatingForVODs = settings.RatingForVODs, ShowUnratedShows = settings.ShowUnratedShows, ShowAllTitles = settings.ShowAllTitles
                };
                return Task.FromResult<ISetParentalControlSettingsResult>(new Accepted());
            }

            class Accepted : Bellelin.TV.Services.HttpBaseResult, ISetParentalControlSettingsResult { }

            class Refused : Bellelin.TV.Services.HttpBaseResult, ISetParentalControlSettingsResult
            {
                public Refused() => Error = new DataModel.Error();
            }
        }

        static (DrabeTecAndroidApplication, ParentalBackend) StartWithAccount(ParentalBackend backend = null)
        {
            var application = Start();
            backend ??= new ParentalBackend();
            var ioc = application.IocService;
            // In place of the BTA integration's data service (the container takes no second registration of a type).
            var container = (Unity.IUnityContainer)ioc.GetType().GetProperty("IocContainer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ioc);
            Unity.UnityContainerExtensions.RegisterInstance<IParentalControlService>(container, backend);
            ioc.ResolveToInstance<IAccountStorage>()
               .SetActiveAccount(new Bellelin.TV.DomainModel.Account(new Bellelin.TV.BTAIntegration.Model.Account("acc-1", "0612345678"))).Wait();
            return (application, backend);
        }

        static (bool? success, ErrorType error) SubmitPin(DrabeTecAndroidApplication application, string pin)
        {
            var viewModel = (Lock.ParentalControlLockViewModel)Create<Lock.ParentalControlLockViewModel>(application);
            typeof(DrabeTec.Droid.ViewModels.ParentalControlLockViewModel).GetMethod("SubmitPin", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(viewModel, new object[] { pin });
            var success = Wait(() => viewModel.EnterPinSuccess().Value as Java.Lang.Boolean, v => v != null);
            return (success?.BooleanValue(), viewModel.Error().Value as ErrorType);
        }

        [Fact]
        public void TheLockScreenRefusesAWrongPinAndTakesTheAccountsPin()
        {
            var (application, _) = StartWithAccount();

            var wrong = SubmitPin(application, "0000");
            Assert.False(wrong.success);
            Assert.Equal("PIN_INVALID", wrong.error?.ToString());

            Assert.True(SubmitPin(application, "1234").success);
        }

        [Fact]
        public void AChangedPinIsTheOneThenAskedFor()
        {
            var (application, backend) = StartWithAccount();
            var service = application.IocService.ResolveToInstance<Bellelin.TV.DomainModelServices.IParentalControlService>();

            // The change pin screen: the new PIN, then its confirmation; a confirmation that differs is refused.
            var changePin = (Changepin.ChangePinViewModel)Create<Changepin.ChangePinViewModel>(application);
            changePin.SubmitPin("4321");
            changePin.SubmitPin("4322");
            Assert.Equal("PIN_MISMATCH", Wait(() => (changePin.PinResult().Value as Changepin.PinResult)?.Error?.ToString(), e => e != null));
            changePin.SubmitPin("4321");
            Assert.Equal("4321", Wait(() => backend.Settings.PIN, pin => pin == "4321"));
            var settings = service.GetParentalControlSettings().Result.Result;

            Assert.False(SubmitPin(application, "1234").success);
            Assert.True(SubmitPin(application, "4321").success);

            // A change authorised by a PIN that is no longer the account's is refused.
            settings.PIN = "9999";
            Assert.False(service.SetParentalControlSettings(settings, "1234").Result);
            Assert.Equal("4321", backend.Settings.PIN);

            // On the next start the PIN is read back from the back-end.
            (application, _) = StartWithAccount(backend);
            Assert.False(SubmitPin(application, "1234").success);
            Assert.True(SubmitPin(application, "4321").success);

            // A change the back-end refuses (the PIN was changed elsewhere meanwhile) is not reported as made.
            var refused = (Changepin.ChangePinViewModel)Create<Changepin.ChangePinViewModel>(application);
            backend.Settings.PIN = "5678";
            refused.SubmitPin("1111");
            refused.SubmitPin("1111");
            var result = Wait(() => refused.PinResult().Value as Changepin.PinResult, r => r?.Error != null || r?.PinChangeSuccess?.BooleanValue() == true);
            Assert.Equal("GENERIC", result.Error?.ToString());
            Assert.False(result.PinChangeSuccess.BooleanValue());
            Assert.Equal("5678", backend.Settings.PIN);
        }

        [Fact]
        public void LoggingOffReportsSuccess()
        {
            var application = Start();
            var viewModel = (SettingsViewModel)Create<SettingsViewModel>(application);

            viewModel.LogOffUser();

            var flowState = (AndroidX.Lifecycle.LiveData)typeof(SettingsViewModel).GetProperty("MutableLogoutFlowState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewModel);
            var state = Wait(() => flowState.Value, v => v != null);
            Assert.Equal(LogoutState.Success, state);
        }
    }
}
