using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.Core.Range;
using Bellelin.TV.Model.BEP;
using Bellelin.TVReplay.API.InformationModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The replay start window (145): an airing can still be started in replay only while the channel's look-back
    /// (now plus the negative replay window, open to the end) overlaps the airing's own start window (airing start
    /// up to airing end minus the window). ReplaySemantics takes the overlap with 145's Range Intersect extension
    /// (internal, so it is reached by reflection); no overlap (null) means replay can no longer be started.
    /// </summary>
    public class ReplayTests
    {
        private static IBoundsCheckableRange<DateTime> Intersect(IBoundsCheckableRange<DateTime> available, IBoundsCheckableRange<DateTime> airingStartWindow)
        {
            MethodInfo intersect = typeof(ComparableBoundsCheckableRange<DateTime>).Assembly
                .GetType("Bellelin.Core.Range.ExtensionMethods", throwOnError: true)
                .GetMethod("Intersect", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            return (IBoundsCheckableRange<DateTime>)intersect.Invoke(null, new object[] { available, airingStartWindow });
        }

        [Fact]
        public void AiringInsideTheLookBackCanBeStartedUntilItLeavesIt_OlderAiringCannot()
        {
            var now = new DateTime(2026, 12, 13, 12, 0, 0);
            var window = TimeSpan.FromHours(-24);
            var available = new ComparableBoundsCheckableRange<DateTime>(now + window, DateTime.MaxValue, true, true);

            // Yesterday 20:00-21:00: replay can be started from its start until 21:00 today.
            var yesterdayEvening = new ComparableBoundsCheckableRange<DateTime>(
                new DateTime(2026, 12, 12, 20, 0, 0), new DateTime(2026, 12, 12, 21, 0, 0).Add(-window), true, true);
            var startWindow = Intersect(available, yesterdayEvening);
            Assert.NotNull(startWindow);
            Assert.Equal(new DateTime(2026, 12, 12, 20, 0, 0), startWindow.Start);
            Assert.Equal(new DateTime(2026, 12, 13, 21, 0, 0), startWindow.End);

            // Two days ago 08:00-09:00: its start window closed at 09:00 yesterday, before the look-back begins.
            var twoDaysAgo = new ComparableBoundsCheckableRange<DateTime>(
                new DateTime(2026, 12, 11, 8, 0, 0), new DateTime(2026, 12, 11, 9, 0, 0).Add(-window), true, true);
            Assert.Null(Intersect(available, twoDaysAgo));
        }

        /// <summary>
        /// The replay areas: 145 takes the area of a phone from its client and network type and reads the channel's
        /// replay flag of that area (STB: IPTV, OTT); 087 picks the replay capability by the area of the connection
        /// (CPD or STB). Each area handed on is one the next step reads.
        /// </summary>
        [Fact]
        public void TheAreasTheNetworkMappersGiveAreTheOnesTheReplayRulesRead()
        {
            var assembly = typeof(ComparableBoundsCheckableRange<DateTime>).Assembly;
            var converter = (Bellelin.Core.Conversion.IConverter<Tuple<ClientType, NetworkType>, ApplicationArea>)assembly
                .GetType("Bellelin.TVReplay.Implementation.TaskBased.ContextMappers.ClientTypeAndNetworkTypeToApplicationAreaConverter")
                .GetProperty("Instance", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            var configured = assembly.GetType("Bellelin.BTA.Semantics.ReplaySemantics").GetMethod("IsChannelConfiguredForReplay");
            var ottOnly = new Bellelin.BTA.Model.T_Channel { IsOTTCUTVEnabled = true, IsCUTVEnabled = false };

            Assert.True((bool)configured.Invoke(null, new object[] { converter.Convert(Tuple.Create(ClientType.Unmanaged, NetworkType.Unmanaged)), ottOnly }));
            Assert.False((bool)configured.Invoke(null, new object[] { converter.Convert(Tuple.Create(ClientType.Managed, NetworkType.Managed)), ottOnly }));

            Bellelin.Core.Conversion.IConverter<Bellelin.BTA.NetworkConnectionType, ApplicationArea> connection =
                new Bellelin.TV.Application.ContextMappers.Replay.NetworkConnectionTypeToApplicationAreaContextMapper();
            Assert.Equal(ApplicationArea.CPD, connection.Convert(Bellelin.BTA.NetworkConnectionType.Internet));
            Assert.Equal(ApplicationArea.STB, connection.Convert(Bellelin.BTA.NetworkConnectionType.ManagedNetwork));
        }

        /// <summary>The areas 145's replay queries execute in (desktop with the MAC address, my-media with the account) get the
        /// BTA request context of the set-top box and companion-device areas they stand for.</summary>
        [Fact]
        public void TheReplayQueriesAreasGetTheirRequestContext()
        {
            MethodInfo context = typeof(ApplicationArea).Assembly
                .GetType("Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.BTA.Utility", throwOnError: true)
                .GetMethod("GetApplicationAreaSpecificRequestContext", BindingFlags.NonPublic | BindingFlags.Static);
            object Context(ApplicationArea area) => ((System.Threading.Tasks.Task<Bellelin.BTA.Factory.IApplicationAreaSpecificRequestContext>)context.Invoke(null, new object[]
                { area, new Bellelin.Core.Providers.TaskBased.ValueProvider<string>("00:11:22:33:44:55"), new Bellelin.Core.Providers.TaskBased.ValueProvider<Tuple<string, string>>(Tuple.Create("021234567", "device")) })).Result;

            Assert.IsType<Bellelin.BTA.Factory.STBAreaSpecificRequestContext>(Context(ApplicationArea.CPDDesktopArea));
            Assert.IsType<Bellelin.BTA.Factory.CPDAreaSpecificRequestContext>(Context(ApplicationArea.CPDMyMediaArea));
        }

        /// <summary>145's entitlement check reads a broadcast the app identifies by its schedule or by its airing (119's
        /// two containments, which 145 names BroadcastScheduleData and ReplayTvData): without a programme it answers that
        /// the broadcast is not found, before asking the back end, where another containment is refused as no BEP data.</summary>
        [Fact]
        public async Task TheEntitlementCheckReadsABroadcastIdentifiedByItsScheduleOrByItsAiring()
        {
            var type = typeof(ApplicationArea).Assembly.GetType("Bellelin.TVReplay.Implementation.TaskBased.Capabilities.EntitlementDiscoveryCapability", throwOnError: true);
            var ctor = type.GetConstructors().Single(c => c.GetParameters()[4].ParameterType == typeof(Bellelin.Core.Providers.TaskBased.IValueProvider<Tuple<string, string>>));
            var capability = ctor.Invoke(ctor.GetParameters().Select(p => DispatchProxy.Create(p.ParameterType, typeof(VodJobTests.Fake))).ToArray());
            var account = IdentifierFactory.CreateAccountIdentifier(new T_AccountInfo { HouseHoldId = new T_ID("021234567") }, new T_UserAccountInfo { AccountId = new T_ID("021234567") });

            foreach (var broadcast in new[] { IdentifierFactory.CreateBroadcastIdentifier(new ScheduleDetailv2()), IdentifierFactory.CreateBroadcastIdentifier(new Bellelin.BTA.Model.Airing()) })
            {
                var answer = await (Task<Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.IResponseModel>)type.GetMethod("GetBroadcastEntitlements")
                    .Invoke(capability, new object[] { broadcast, account, ClientType.Unmanaged, NetworkType.Unmanaged, null });
                Assert.Equal(Bellelin.TVReplay.API.InformationModel.Error.BroadcastNotFoundError, ((Bellelin.TVReplay.API.Service.Models.GetBroadcastEntitlements.IErrorResponseModel)answer).Error);
            }
        }

        /// <summary>145's entitled replay window of a channel: the channel's own maximum, shortened to what the
        /// account's subscription to the channel allows (a week on the channel, a day in the subscription: a day).</summary>
        [Fact]
        public void TheEntitledReplayWindowIsNoLongerThanTheSubscriptionAllows()
        {
            var replaySemantics = typeof(ApplicationArea).Assembly.GetType("Bellelin.BTA.Semantics.ReplaySemantics", throwOnError: true);
            var channel = new T_Channel { ChannelId = 101, ExternalId = "een", ChannelReferenceNumber = "1", IsOTTCUTVEnabled = true, OTTCUWindowMaxHours = 168 };
            var subscription = new ChannelSubscription_v410 { ChannelRef = new T_Channel_ref { Ref = "een" }, IsSubscribed = true, AllowedOTTCUWindowHours = 24 };

            var window = (TimeSpan?)replaySemantics.GetMethod("GetEntitledReplayWindow")
                .Invoke(null, new object[] { ApplicationArea.OTT, channel, new BTAResponseGetGlobalData(), new[] { subscription }, false });

            Assert.Equal(TimeSpan.FromHours(-24), window);
        }
    }
}
