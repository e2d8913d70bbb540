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

        /// <summary>
        /// Playing a downloaded video (087 DownloadToGoPlayer) opens a consumption session for it first; when the
        /// player then cannot load the video, that session is closed again.
        /// </summary>
        [Fact]
        public async System.Threading.Tasks.Task ASessionOpenedForAVideoThePlayerCannotLoadIsClosed()
        {
            var session = new Bellelin.TV.Media.MediaConsumptionSession(new Bellelin.TV.Media.MediaResource(new Uri("file:///downloads/movie-17.mpd"), null),
                (Bellelin.TV.Model.PlayerIdentifier)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Bellelin.TV.Model.BEP.BEPPlayerIdentifier)));
            var closed = new System.Collections.Generic.List<object>();
            var capability = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities.IMediaConsumption>((m, a) =>
            {
                if (m.Name == "OpenSessionForConsumption") return System.Threading.Tasks.Task.FromResult(session);
                closed.Add(a[0]);
                return System.Threading.Tasks.Task.CompletedTask;
            });
            var player = StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Player.API.IPlayer>((m, a) =>
                m.Name == "get_LoadedItem" ? StreamingSessionPlayerTests.CallProxy.Create<IObservable<Bellelin.Player.API.IPlayableItem>>((mm, aa) => null)
                : m.Name == "Load" ? System.Threading.Tasks.Task.FromResult<Bellelin.Player.API.IResult>(new Bellelin.Player.Result(StreamingSessionPlayerTests.CallProxy.Create<Bellelin.Core.IError>((mm, aa) => null)))
                : null);
            var video = new Bellelin.TV.DomainModel.DownloadedVod(StreamingSessionPlayerTests.CallProxy.Create<Bellelin.TV.VODCatalog.API.IVODVariant>((m, a) => null),
                (Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadedMediaContent)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadedMediaContent)));

            var result = await new Bellelin.TV.Application.Player.Players.DownloadToGoPlayer(player, capability)
                .Load(new Bellelin.TV.Application.Player.Models.DownloadedVodPlayableItem(video), null);

            Assert.False(result.IsSuccessful);
            Assert.Same(session, Assert.Single(closed));
        }
    }
}
