using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.BOOT.SDK;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The back-end stand-in (stubs/Backend) answers the boot request with a document that points the app at
    /// itself: read here by the app's own boot SDK and integration (as 087's BootInitializer composes them),
    /// the settings name the stand-in's own address for BTA, the EPG CDN, IAM and the CMS.
    /// </summary>
    public class BackendTests
    {
        [Fact]
        public async Task TheStandInsBootDocumentPointsTheAppAtTheStandIn()
        {
            var data = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json"))).RootElement;
            var document = new Backend.Store(data).BootDocument("http://tv.test:5080/");

            var native = new BootTests.RecordingClient(document);
            var sdk = Factory.CreateConfigurationService(Factory.CreateHttpClient(native, new BootTests.FixedTime()),
                                                         new ValueProvider<Uri>(() => new Uri("http://tv.test:5080/boot/config.xml")));
            IBootConfigurationSettingsService service = new BridgingBootConfigurationSettingsService(
                sdk,
                new ValueProvider<ClientProfileInformation>(() => new ClientProfileInformation { ClientType = ClientType.Android }),
                new BootModelsToComponentModelConverter());

            var settings = await service.GetBootConfigurationSettings();

            Assert.Equal(new Uri("http://tv.test:5080/boot/config.xml"), native.Requests.Single().Uri);
            Assert.Equal(new Uri("http://tv.test:5080/bta/"), settings.BTAConfigSettings.BTABaseUri);
            Assert.Equal(new Uri("http://tv.test:5080/epg/"), settings.BTAConfigSettings.BTAEpgBaseUri);
            Assert.Equal(new Uri("http://tv.test:5080/iam/token"), settings.IAMSettings.TokenEndpointUri);
            Assert.Equal(new Uri("http://tv.test:5080/iam/register"), settings.IAMSettings.ClientRegistrationUri);
            Assert.Equal(new Uri("http://tv.test:5080/iam/authorize"), settings.IAMSettings.AuthorizationEndpointUri);
            Assert.Equal(new Uri("http://tv.test:5080/cms/"), settings.SylatroCMSConfigSettings.ServiceUrl);
            // The push SDK adds "/application/..." to this address (CastJobTests): it ends without a slash.
            Assert.Equal(new Uri("http://tv.test:5080/pns"), settings.PushNotificationConfigSettings.BaseUri);
        }
    }
}
