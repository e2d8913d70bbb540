using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Model.BEP;
using DrabeTec.Droid;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Live TV and replay. A channel plays from the streaming session the player chain opens for it (a channel's
    /// address from the boot document's live streams): the chain hands the UI player the item wrapped with its session,
    /// and the UI player (146's UIPlayerWrapper) reads the session back through the application's item-to-session
    /// converter (087's, which unwraps decorators and containers). Replay asks 145's capabilities about a broadcast
    /// identified by its schedule (119's identifier), which they read as a broadcast.
    /// </summary>
    [Collection(nameof(StartTests))]
    public class GuideJobTests
    {
        [Fact]
        public void TheUiPlayerFindsTheChannelsStreamingSessionInTheItemThePlayerChainHandsIt()
        {
            Environment.SetEnvironmentVariable("BELLELIN_BOOT_URL", "http://localhost:9/boot/config.xml");
            Android.Content.PM.PackageManager.Installed ??= new Android.Content.PM.InstalledPackageManager("BellelinTV", "1.0.0.0");
            var application = new DrabeTecAndroidApplication();
            application.OnCreate();
            var converter = application.IocService.ResolveToInstance<IConverter<IPlayableItem, IStreamingSession>>();

            var channel = StreamingSessionPlayerTests.CallProxy.Create<IChannel>((m, a) => m.Name == "get_Id" ? "een" : null);
            var session = new StreamingSessionForOTTChannel(new Uri("http://localhost:5080/live/een.mpd"), channel);
            var item = new Bellelin.TV.PlayerIntegration.PlayableItems.UrlPlayableItem(
                new StreamingSessionPlayableItem(new ChannelPlayableItem(channel), session), session.Url);

            Assert.Same(session, converter.Convert(item));
            Assert.Null(converter.Convert(new ChannelPlayableItem(channel)));
        }

        [Fact]
        public void ABroadcastIdentifiedByItsScheduleIsWhatTheReplayCapabilitiesReadAsABroadcast()
        {
            Assert.Equal(BEPBroadcastIdentifier.ContainmentMode.Broadcast,
                IdentifierFactory.CreateBroadcastIdentifier(new ScheduleDetailv2(), new ProgramDetailv2()).Containment);
            Assert.Equal(BEPBroadcastIdentifier.ContainmentMode.Airing,
                IdentifierFactory.CreateBroadcastIdentifier(new Bellelin.BTA.Model.Airing(), new ProgramDetailv2()).Containment);
        }

        /// <summary>
        /// Guide data: a program line is read field by field, so a rating that is not the first known one still
        /// leaves the rating, the year and the director in their own fields.
        /// </summary>
        [Fact]
        public void AProgramLineWithA12RatingKeepsItsYearAndDirector()
        {
            var line = string.Join("|", "P-1", "42", "Evening film", "0", "0", "95", "", "MV", "Movie", "",
                "R12", "R12", "2020", "", "BE", "Jane Doe", "0", "0",
                "false", "false", "false", "0", "false", "false", "0", "false", "", "", "", "", "", "", "", "", "", "", "false", "false");

            var program = BTAProgramScheduleParser.ParseProgramDetail(line);

            Assert.Same(MPAARating.R12, program.MPAARating);
            Assert.Same(VChipRating.R12, program.VChipRating);
            Assert.Equal(2020, program.YearOfRelease);
            Assert.Equal("Jane Doe", program.Director);
        }
    }
}
