using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.PushNotification.SDK.Register.Models;
using DrabeTec.Droid;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Models.Extended;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.ViewModels;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Cast;
using Xunit;

namespace Tests
{
    [CollectionDefinition("CastJobs", DisableParallelization = true)]
    public class CastJobsCollection { }

    /// <summary>
    /// Cast, push notifications and sports as their screens and the system drive them. Cast: the application's
    /// container (after OnCreate) gives the device selection screen its view model, which lists the receiver that
    /// discovery finds through the media router (the Cast framework stand-in has one, on this machine) and connects
    /// it; the cast service then asks for the cast notification service, which shows the device cast to, as does the
    /// cast player screen; the disconnect screen's view model ends the session. Push: the messaging service shows the message it receives; the push SDK registers the device's token.
    /// The application keeps process-wide state (its instance, the view model factory), so these run on their own,
    /// after the tests that run side by side.
    /// </summary>
    [Collection("CastJobs")]
    public class CastJobTests
    {
        static DrabeTecAndroidApplication StartApplication()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            // The splash screen starts the UI, which joins the discovery services to the players (as StartUI does).
            var splash = application.Create(Java.Lang.Class.FromType(typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Splash.SplashViewModel)));
            typeof(SplashViewModelImpl).GetMethod("StartUi", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(splash, null);
            return application;
        }

        static T Create<T>(DrabeTecAndroidApplication application, Type viewModel) where T : class
        {
            for (int i = 0; i < 100; i++)
            {
                try { return (T)(object)application.Create(Java.Lang.Class.FromType(viewModel)); }
                catch (Exception) when (i < 99) { Thread.Sleep(100); }
            }
            return null;
        }

        static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                Thread.Sleep(100);
            Assert.True(condition());
        }

        [Fact]
        public void TheDeviceSelectionListsTheReceiverFoundConnectsItAndTheDisconnectScreenEndsTheSession()
        {
            var application = StartApplication();
            var receiver = Android.Gms.Cast.CastDevice.OnThisMachine;

            var selection = Create<CastDeviceSelectionViewModelImpl>(application, typeof(CastDeviceSelectionViewModel));
            var castService = application.IocService.ResolveToInstance<ICastService>();
            WaitFor(() => (selection.Devices().Value as Java.Util.ArrayList)?.Size() == 1);
            var device = (ExtendedCastDevice)((Java.Util.ArrayList)selection.Devices().Value).Cast<object>().Single();
            Assert.Equal(receiver.FriendlyName, device.Name);

            while (receiver.Received.TryDequeue(out _)) { }
            selection.DeviceSelected(device);
            WaitFor(() => castService.CurrentConnectionState.Value == CastConnectionState.Connected);
            Assert.Equal(receiver.DeviceId, castService.CurrentDevice.Value.Id);
            // The player opened its channel: the receiver got the init and language messages.
            WaitFor(() => receiver.Received.Count >= 2);
            Assert.All(receiver.Received, m => Assert.Equal("urn:x-cast:be.selberio.media.player.api.v1", m.Namespace));
            // Connected, the cast service asks for the notification service; started (as the system does), it shows
            // the device cast to.
            WaitFor(() => Android.Content.Context.StartedServices.Any(i => i.ActivityType == typeof(DrabeTec.Droid.Player.Cast.CastNotificationService)));
            var notificationService = new DrabeTec.Droid.Player.Cast.CastNotificationService();
            notificationService.OnCreate();
            Assert.Contains(Android.App.Notification.Shown, n => n.Notification.ToString().EndsWith(receiver.FriendlyName));
            // The cast player screen shows the device it casts to.
            var castPlayer = Create<DrabeTec.Droid.ViewModels.Player.CastPlayerViewModelAdapter>(application, typeof(Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Cast.CastPlayerViewModel));
            castPlayer.RefreshCastData();
            Assert.Equal(receiver.FriendlyName, castPlayer.ConnectedCastDeviceName.Value?.ToString());

            var disconnect = (CastDeviceDisconnectViewModelImpl)application.Create(Java.Lang.Class.FromType(typeof(CastDeviceDisconnectViewModel)));
            Assert.Equal(receiver.FriendlyName, ((ExtendedCastDevice)disconnect.Device().Value).Name);
            disconnect.Disconnect();
            WaitFor(() => castService.CurrentConnectionState.Value == CastConnectionState.Disconnected && castService.CurrentDevice.Value == null);
            WaitFor(() => Android.Gms.Cast.Framework.CastContext.GetSharedInstance(application).SessionManager.CurrentCastSession == null);
            // Disconnected, the notification service stops and the cast player screen is asked to close.
            WaitFor(() => notificationService.IsStopRequested);
            Assert.NotNull(castPlayer.ClosePlayerEvent.Value);
        }

        sealed class LiveSession : Bellelin.TV.DomainModel.StreamingSession
        {
            public override Uri Url => new Uri("http://tv.test/live/sport1.mpd");
        }

        [Fact]
        public void WhatIsCastIsLoadedFromTheAddressOfItsStreamingSession()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            // The converter the cast player (and the native one) takes the stream's address with, as the app composes it.
            var toUri = application.IocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<Bellelin.Player.API.IPlayableItem, Uri>>();

            // The streaming session player hands the players the item decorated with the session it opened.
            var item = new Bellelin.TV.Application.Player.StreamingSessionPlayableItem(
                new Bellelin.TV.PlayerIntegration.PlayableItems.UrlPlayableItem(null, null), new LiveSession());

            Assert.Equal(new Uri("http://tv.test/live/sport1.mpd"), toUri.Convert(item));
        }

        [Fact]
        public void TheMessagingServiceShowsTheMessageItReceives()
        {
            var message = new Firebase.Messaging.RemoteMessage();
            message.Data["communicationTitle"] = "New episodes " + Guid.NewGuid();
            message.Data["notification"] = "Season 2 is on replay";
            message.Data["redirect"] = "bellelintv://series/42";

            new BellelinFirebaseMessagingService().OnMessageReceived(message);

            var shown = Android.App.Notification.Shown.Select(s => s.Notification).Single(n => n.Title == message.Data["communicationTitle"]);
            Assert.Equal("Season 2 is on replay", shown.Text);
            Assert.Equal("bellelintv://series/42", shown.Link);
        }

        [Fact]
        public void AMessageWithoutBodyIsDroppedAndOneWithoutTitleGetsTheAppsName()
        {
            var body = "Body " + Guid.NewGuid();
            var untitled = new Firebase.Messaging.RemoteMessage();
            untitled.Data["notification"] = body;
            var empty = new Firebase.Messaging.RemoteMessage();
            empty.Data["communicationTitle"] = "Nothing " + body;

            new BellelinFirebaseMessagingService().OnMessageReceived(untitled);
            new BellelinFirebaseMessagingService().OnMessageReceived(empty);

            var shown = Android.App.Notification.Shown.Select(s => s.Notification).ToList();
            Assert.Equal("Bellelin Branelia", shown.Single(n => n.Text == body).Title);
            Assert.DoesNotContain(shown, n => n.Title == "Nothing " + body);
        }

        [Fact]
        public async Task ThePushSdkRegistersTheTokenAtItsAddressWithItsPort()
        {
            var native = new BootTests.RecordingClient("{}");
            var http = Bellelin.PushNotification.SDK.Factory.CreateHttpClient(native, new ValueProvider<string>("token"),
                                                                               new ExplicitValueProvider<string, string>("token"));
            var service = Bellelin.PushNotification.SDK.Factory.CreateService(http, new ValueProvider<Uri>(new Uri("http://localhost:5107/pns")));
            var token = Firebase.Iid.FirebaseInstanceId.Instance.Token;

            var result = await service.Register(new RegisterRequest("stand-in", "device.1", UserType.NA, "ACC-1", token, Language.EN,
                                                                    Bellelin.PushNotification.SDK.Register.Models.OperatingSystem.Android, "14", "1.0"));

            Assert.True(result.IsSuccessful);
            var request = native.Requests.Single();
            Assert.Equal(new Uri("http://localhost:5107/pns/application/stand-in/device/device_1"), request.Uri);
            Assert.Contains(token, Encoding.UTF8.GetString(request.Payload));
        }

        [Fact]
        public void TheSportsScreenPostsNothingWhileTheWorldCupCommandsRefuse()
        {
            var reporting = new ReportingService();
            var sportsService = new DrabeTec.Droid.Services.Sports.SportsService(
                new Bellelin.TV.Application.Commands.GetRedDevilsWorldCupContentCardCommand(),
                new Bellelin.TV.Application.Commands.GetRedDevilsWorldCupVideosCommand(),
                new Bellelin.TV.Application.Commands.GetRedDevilsWorldCupMatchesCommand(),
                reporting);
            var viewModel = new SportsViewModelImpl(null, null, null, null, null, null, null, sportsService, null);

            viewModel.LoadData();

            WaitFor(() => reporting.CantExecute.Count == 3);
            Assert.Equal(new[] { "GetWorldCupContentCard", "GetWorldCupMatches", "GetWorldCupVideos" }, reporting.CantExecute);
            Assert.Null(((Android.Arch.Lifecycle.MutableLiveData)viewModel.Matches()).Value);
            Assert.Null(((Android.Arch.Lifecycle.MutableLiveData)viewModel.ContentCard()).Value);
        }
    
        class ReportingService : DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService
        {
            public List<string> CantExecute { get; } = new List<string>();
            public void LogException(Exception exception, string screen = null, string call = null, DrabeTec.Host.Common.Enums.ReportingOrigin reportingOrigin = DrabeTec.Host.Common.Enums.ReportingOrigin.Host) { }
            public void LogCcError(Bellelin.Core.IError error, string screen = null, string call = null) { }
            public void LogCantExecute(string screen, string call) { lock (CantExecute) CantExecute.Add(call); }
            public void LogDrmError(int errorCode) { }
            public void LogNativePlayerError(int errorCode, string description, string category) { }
        }
    }
}
