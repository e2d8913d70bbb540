using System;
using System.IO;
using System.Linq;
using Bellelin.TV.DownloadToGo.SDK.Implementation.Factory;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using SELTEREL.JSON;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The download-to-go SDK (109): the URL provider's success reply is what a download job starts from (where to
    /// fetch, which transfer protocol, how long the download may be kept and played, and the reservation to report
    /// back). The reply is read with the serializer that ServiceFactory hands out for it.
    /// </summary>
    public class DownloadTests
    {
        private const string DownloadUrlReply = @"{
  ""url"": ""https://d2go.example.test/content/movie-17/manifest.mpd"",
  ""mtp"": ""DASH_D2GO"",
  ""persistenceDurationInSecs"": 2592000,
  ""playoutDurationInSecs"": 172800,
  ""urlValidityInSecs"": 300,
  ""reservationId"": ""res-4711"",
  ""drm"": {
    ""systemId"": ""VMX_MULTIRIGHTS"",
    ""clientId"": ""client-9"",
    ""licenseAcqUrls"": [ { ""url"": ""https://drm.example.test/wv"", ""protocol"": ""Widevine"" } ]
  }
}";

        [Fact]
        public void DownloadUrlReplyIsReadIntoTheDownloadTerms()
        {
            var reply = new JsonReader(new StringReader(DownloadUrlReply)).ReadToEnd();

            var content = ServiceFactory.CreateDownloadUrlResponseContentJsonSerializer().Deserialize(reply);

            Assert.Equal(new Uri("https://d2go.example.test/content/movie-17/manifest.mpd"), content.Url);
            Assert.Same(MTP.DashD2Go, content.Mtp);
            Assert.Equal(TimeSpan.FromDays(30), content.PersistenceDuration);
            Assert.Equal(TimeSpan.FromHours(48), content.PlayoutDuration);
            Assert.Equal(TimeSpan.FromMinutes(5), content.UrlValidity);
            Assert.Equal("res-4711", content.ReservationId.Value);
            Assert.Same(DrmSystemId.VmxMultirights, content.Drm.SystemId);
            Assert.Same(Protocol.Widevine, content.Drm.LicenseAcqUrls.Single().Protocol);
            // adSkipAllowed is left out of the reply: not given, so null (not false).
            Assert.Null(content.AdSkipAllowed);
        }
    }
}
