using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using Bellelin.TVBoot.SDK.Services.Configuration.TaskBased;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The boot configuration SDK (093): the configuration service is built as the application's
    /// BootInitializer builds it (Factory.CreateHttpClient over the native client, then
    /// Factory.CreateConfigurationService), fetches config.xml from the boot base address and parses it;
    /// the boot integration (137) turns it into the application's settings as 087's BootInitializer
    /// composes it (Bridging service with the BootModelsToComponentModelConverter).
    /// </summary>
    public class BootTests
    {
        private const string ConfigurationDocument = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <epg-base-url>https://epg.example.test/v2/</epg-base-url>
  <bta-timeout-timer>45</bta-timeout-timer>
  <avr-disable>true</avr-disable>
  <pvr-play-enable>false</pvr-play-enable>
  <FreeRentalCreditLimit>12.5</FreeRentalCreditLimit>
  <cpd-mandatory-update>
    <android>
      <minimal-build-number>4711</minimal-build-number>
      <minimum-version>3.2.1</minimum-version>
      <package-name>tv.example.app</package-name>
    </android>
    <tvos>
      <MinimumVersion>2.0</MinimumVersion>
      <UpdateLink>https://store.example.test/app</UpdateLink>
    </tvos>
  </cpd-mandatory-update>
  <ChannelSearchExpressions>
    <ChannelSearchExpression>
      <Id>news-1</Id>
      <Expression><![CDATA[^news\s*one$]]></Expression>
    </ChannelSearchExpression>
  </ChannelSearchExpressions>
  <IAM>
    <Audience>tv-audience</Audience>
    <Scope>openid</Scope>
    <Scope>tv</Scope>
    <ClientCredentialGrantUri>https://iam.example.test/token</ClientCredentialGrantUri>
    <KeyId>key-7</KeyId>
  </IAM>
</configuration>";

        [Fact]
        public async Task ConfigurationIsFetchedFromTheBootAddressAndParsed()
        {
            var native = new RecordingClient(ConfigurationDocument);
            var httpClient = Factory.CreateHttpClient(native, new FixedTime());
            var service = Factory.CreateConfigurationService(httpClient, new ValueProvider<Uri>(() => new Uri("https://boot.example.test/tv/")));

            var result = await service.GetConfiguration();

            Assert.Equal(new Uri("https://boot.example.test/tv/config.xml"), native.Requests.Single().Uri);
            Assert.False(result.IsError);
            var c = result.Response.Configuration;
            Assert.Equal(new Uri("https://epg.example.test/v2/"), c.BTAEPGBaseUrl);
            Assert.Equal(TimeSpan.FromSeconds(45), c.BTATimeout);
            Assert.True(c.AVRDisable);
            Assert.False(c.PVRPlayEnable);
            Assert.Equal(12.5, c.FreeRentalCreditLimit);
            Assert.Equal(4711, c.CPDMandatoryUpdate.Android.MinimalBuildNumber);
            Assert.Equal("3.2.1", c.CPDMandatoryUpdate.Android.MinimumVersion);
            Assert.Equal("tv.example.app", c.CPDMandatoryUpdate.Android.PackageName);
            Assert.Equal("2.0", c.CPDMandatoryUpdate.tvOS.MinimumVersion);
            Assert.Equal(new Uri("https://store.example.test/app"), c.CPDMandatoryUpdate.tvOS.UpdateLink);
            var expression = Assert.Single(c.ChannelSearchExpressions);
            Assert.Equal("news-1", expression.Id);
            Assert.Matches(expression.Expression, "news one");
            Assert.Equal("tv-audience", c.IAM.Audience);
            Assert.Equal(new[] { "openid", "tv" }, c.IAM.Scopes.ToArray());
            // The older ClientCredentialGrantUri element still gives the token endpoint.
            Assert.Equal(new Uri("https://iam.example.test/token"), c.IAM.TokenEndpointUri);
            Assert.Equal("key-7", c.IAM.KeyId);
        }

        /// <summary>
        /// A channel search expression whose pattern is not a valid regular expression (an unclosed group) is left out;
        /// the rest of the configuration, the other expressions included, is still read.
        /// </summary>
        [Fact]
        public async Task AChannelSearchExpressionWithAnInvalidPatternIsLeftOut()
        {
            var document = ConfigurationDocument.Replace(@"  </ChannelSearchExpressions>", @"    <ChannelSearchExpression>
      <Id>sport-2</Id>
      <Expression><![CDATA[^sport (two$]]></Expression>
    </ChannelSearchExpression>
  </ChannelSearchExpressions>");
            var service = Factory.CreateConfigurationService(Factory.CreateHttpClient(new RecordingClient(document), new FixedTime()),
                                                             new ValueProvider<Uri>(() => new Uri("https://boot.example.test/tv/")));

            var result = await service.GetConfiguration();

            Assert.False(result.IsError);
            var c = result.Response.Configuration;
            Assert.Equal("news-1", Assert.Single(c.ChannelSearchExpressions).Id);
            Assert.Equal(new Uri("https://epg.example.test/v2/"), c.BTAEPGBaseUrl);
        }

        private const string IntegrationDocument = @"<configuration>
  <IAM_BaseURLs><BTA>https://bta.example.test/</BTA></IAM_BaseURLs>
  <epg-base-url>https://epg.example.test/v2/</epg-base-url>
  <bta-timeout-timer>45</bta-timeout-timer>
  <ClientProfiles>
    <ClientProfile Name=""Web""><IAM><Audience>web-audience</Audience></IAM></ClientProfile>
    <ClientProfile Name=""Android"">
      <IAM>
        <Audience>android-audience</Audience>
        <RedirectUri>app://login</RedirectUri>
        <Scope>openid</Scope>
        <ClientRegistrationUri>https://iam.example.test/register</ClientRegistrationUri>
        <TokenEndpointUri>https://iam.example.test/token</TokenEndpointUri>
        <AuthorizationFlowUri>https://iam.example.test/authorize</AuthorizationFlowUri>
        <KeyId>key-7</KeyId>
      </IAM>
    </ClientProfile>
  </ClientProfiles>
</configuration>";

        [Fact]
        public async Task IntegrationReadsTheSettingsOfTheClientsProfile()
        {
            var native = new RecordingClient(IntegrationDocument);
            var sdk = Factory.CreateConfigurationService(Factory.CreateHttpClient(native, new FixedTime()),
                                                         new ValueProvider<Uri>(() => new Uri("https://boot.example.test/tv/")));
            IBootConfigurationSettingsService service = new BridgingBootConfigurationSettingsService(
                sdk,
                new ValueProvider<ClientProfileInformation>(() => new ClientProfileInformation { ClientType = ClientType.Android }),
                new BootModelsToComponentModelConverter());

            var settings = await service.GetBootConfigurationSettings();

            var iam = settings.IAMSettings;
            Assert.Equal("android-audience", iam.Audience);
            Assert.Equal(new[] { new Uri("app://login") }, iam.RedirectUris.ToArray());
            Assert.Equal(new[] { "openid" }, iam.Scopes.ToArray());
            Assert.Equal(new Uri("https://iam.example.test/register"), iam.ClientRegistrationUri);
            Assert.Equal(new Uri("https://iam.example.test/token"), iam.TokenEndpointUri);
            Assert.Equal(new Uri("https://iam.example.test/authorize"), iam.AuthorizationEndpointUri);
            Assert.Equal("key-7", iam.KeyName);
            Assert.Equal(new Uri("https://bta.example.test/"), settings.BTAConfigSettings.BTABaseUri);
            Assert.Equal(new Uri("https://epg.example.test/v2/"), settings.BTAConfigSettings.BTAEpgBaseUri);
            Assert.Equal(45, settings.BTAConfigSettings.BTATimeout);
        }

        /// <summary>
        /// BootInitializer (087) puts the boot client behind 076's CookieHandlingUserAgent: a cookie the
        /// server sets with its attributes after a bare ';' comes back as its name and value alone.
        /// </summary>
        [Fact]
        public async Task ACookieSetWithAttributesAfterABareSemicolonIsSentBackAsItsNameAndValue()
        {
            var native = new CookieSettingClient("session=abc;Path=/tv;HttpOnly");
            Bellelin.Core.HTTP1_1.TaskBased.IHttpClient agent = new Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent(native, new CookieStore(), new SyncClock());

            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("https://boot.example.test/tv/config.xml") });
            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("https://boot.example.test/tv/config.xml") });

            Assert.Equal("session=abc", native.Requests[1].Headers.Single(h => h.FieldName.Value == CookieHeader.Name).FieldValue);
        }

        /// <summary>A cookie set Secure over https is kept off every later plain http request, not only the first.</summary>
        [Fact]
        public async Task ASecureCookieIsNotSentOverPlainHttp()
        {
            var native = new CookieSettingClient("session=abc; Path=/; Secure");
            Bellelin.Core.HTTP1_1.TaskBased.IHttpClient agent = new Bellelin.Core.HTTP1_1.TaskBased.CookieHandlingUserAgent(native, new CookieStore(), new SyncClock());

            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("https://boot.example.test/tv/config.xml") });
            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("http://boot.example.test/tv/config.xml") });
            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("http://boot.example.test/tv/config.xml") });
            await agent.ExecuteRequest(new HttpRequest { RequestMethod = RequestMethods.GET, Uri = new Uri("https://boot.example.test/tv/config.xml") });

            Assert.DoesNotContain(native.Requests[1].Headers, h => h.FieldName.Value == CookieHeader.Name);
            Assert.DoesNotContain(native.Requests[2].Headers, h => h.FieldName.Value == CookieHeader.Name);
            Assert.Equal("session=abc", native.Requests[3].Headers.Single(h => h.FieldName.Value == CookieHeader.Name).FieldValue);
        }

        /// <summary>The native HTTP client: sets the cookie on its first reply and records the requests.</summary>
        internal class CookieSettingClient : Bellelin.Core.HTTP1_1.TaskBased.IHttpClient
        {
            private readonly string _SetCookie;

            public CookieSettingClient(string setCookie) => _SetCookie = setCookie;

            public List<HttpRequest> Requests { get; } = new List<HttpRequest>();

            public Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken = null)
            {
                Requests.Add(request);
                var response = new HttpResponse { StatusCode = StatusCodes.OK, Payload = new byte[0] };
                if (Requests.Count == 1)
                    response.Headers.Add(new SetCookieHeader(_SetCookie));
                return Task.FromResult(response);
            }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request) => ExecuteRequest(request, null);
        }

        internal class SyncClock : Bellelin.Core.Time.ITimeService
        {
            public DateTime GetCurrentTime() => new DateTime(2024, 5, 1, 20, 0, 0, DateTimeKind.Utc);
        }

        /// <summary>The native HTTP client: answers every request with the document and records the requests.</summary>
        internal class RecordingClient : Bellelin.Core.HTTP1_1.TaskBased.IHttpClient
        {
            private readonly string _Document;

            public RecordingClient(string document) => _Document = document;

            public List<HttpRequest> Requests { get; } = new List<HttpRequest>();

            public Task<HttpResponse> ExecuteRequest(HttpRequest request, CancellationToken? cancellationToken = null)
            {
                lock (Requests)
                {
                    Requests.Add(request);
                }
                return Task.FromResult(new HttpResponse { StatusCode = StatusCodes.OK, Payload = Encoding.UTF8.GetBytes(_Document) });
            }

            public Task<HttpResponse> ExecuteRequest(HttpRequest request) => ExecuteRequest(request, null);
        }

        internal class FixedTime : ITimeService
        {
            public Task<DateTime> GetCurrentTime(CancellationToken? token = null) => Task.FromResult(new DateTime(2024, 5, 1, 20, 0, 0, DateTimeKind.Utc));
        }
    }
}
