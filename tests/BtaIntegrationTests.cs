using System;
using System.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Converters;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Xunit;
using BtaChannelDataModel = Bellelin.TV.BTAIntegration.Model.ChannelDataModel;

namespace Tests
{
    /// <summary>
    /// The BTA integration (095) turns a back-end channel (T_Channel) into the app's channel model
    /// (095 ChannelConverter, which the channel list result rests on): the client profile decides which
    /// of the channel's replay flags, replay windows and logos apply, and the configured replay window
    /// is the fallback when the channel gives no hours for that network.
    /// </summary>
    public class BtaIntegrationTests
    {
        private static T_Channel Channel() => new T_Channel
        {
            ChannelId = 101,
            ExternalId = "een",
            ChannelReferenceNumber = "1",
            DisplayChannelName = "Een",
            ChannelType = T_ChannelType.DTV,
            DtvChannelType = DtvChannelType.Football,
            // Replay on IPTV only, with its own window; no OTT window.
            IsCUTVEnabled = true,
            IsOTTCUTVEnabled = false,
            IPTVCUWindowMaxHours = 72,
            OTTCUWindowMaxHours = null,
            IsNPVREnabled = true,
            IsNPVROTTCopyEnabled = false,
            AvailableMdps = new T_MDPs { new T_MDP { MDPId = T_MDP.MDPID_OTT } },
            ChannelLogo = "een-stb.png",
            OttChannelLogo = "een-ott.png",
        };

        private static IChannelDataModel Convert(T_Channel channel, ClientProfile profile)
        {
            var settings = new BTAConfigurationSettings();
            settings.TVReplayConfigSettings.TVReplayWindow = TimeSpan.FromHours(36);
            IConverter<Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>, IChannelDataModel> converter = new ChannelConverter();
            return converter.Convert(Tuple.Create(channel, settings, profile));
        }

        [Fact]
        public void ChannelIsConvertedForTheClientsNetwork()
        {
            var iptv = Convert(Channel(), ClientProfile.ManagedNetworkClient);
            var ott = Convert(Channel(), ClientProfile.InternetClient);

            // The managed-network (IPTV) client gets the channel's IPTV replay flag, window and logo.
            Assert.True(iptv.IsReplayEnabled);
            Assert.Equal(TimeSpan.FromHours(72), iptv.ReplayWindow);
            Assert.True(iptv.IsNPVRPlayoutEnabled);
            Assert.Equal("een-stb.png", ((BtaChannelDataModel)iptv).LogoImageFileName);

            // The internet (OTT) client gets the OTT ones; without OTT hours the configured window applies.
            Assert.False(ott.IsReplayEnabled);
            Assert.Equal(TimeSpan.FromHours(36), ott.ReplayWindow);
            Assert.False(ott.IsNPVRPlayoutEnabled);
            Assert.Equal("een-ott.png", ((BtaChannelDataModel)ott).LogoImageFileName);

            // Network-independent fields: OTT broadcast from the MDP list, identity, type and subtype.
            Assert.True(ott.IsBroadcastEnabled);
            Assert.Equal("Een", ott.Name);
            Assert.Equal("een", ott.Id);
            Assert.Equal(101, ((BtaChannelDataModel)ott).InternalId);
            Assert.Equal("1", ((BtaChannelDataModel)ott).ReferenceNumber);
            Assert.Same(ChannelType.DigitalTV, ott.TypeOfChannel);
            Assert.Same(ChannelSubType.Football, ott.SubTypeOfChannel);

            // No channel, or no configuration, gives no model.
            IConverter<Tuple<T_Channel, BTAConfigurationSettings, ClientProfile>, IChannelDataModel> converter = new ChannelConverter();
            Assert.Null(converter.Convert(Tuple.Create<T_Channel, BTAConfigurationSettings, ClientProfile>(Channel(), null, ClientProfile.InternetClient)));
        }

        /// <summary>
        /// A VOD catalogue category (095 T_VodCategoryTypeToCategoryConverter, which the category lists rest on) is
        /// named by its category detail in the viewer's language.
        /// </summary>
        [Fact]
        public void ACategoryIsNamedInTheViewersLanguage()
        {
            var category = new T_VodCategoryType
            {
                ExternalCategoryId = "C-movies",
                CategoryName = "Movies",
                CategoryDetails = new T_VODCategoryDetails
                {
                    new T_VODCategoryDetail { LanguageType = "nl", DisplayName = "Films" },
                    new T_VODCategoryDetail { LanguageType = "fr", DisplayName = "Cinéma" },
                },
            };
            var server = new Bellelin.TV.BTAIntegration.Model.Server("Poster-Default-Adele_CPD", Bellelin.TV.BTAIntegration.Model.ServerType.PosterDefault, new Uri("http://tv.test/"), null, null);
            IConverter<Tuple<T_VodCategoryType, System.Collections.Generic.ICollection<Selberio.Core.Language>, Selberio.Core.Language>, Bellelin.TV.DataModel.ICategory> converter =
                new T_VodCategoryTypeToCategoryConverter(new Bellelin.Core.Providers.TaskBased.ValueProvider<Bellelin.TV.BTAIntegration.Model.ServerType, Bellelin.TV.BTAIntegration.Model.Server>(server));

            Assert.Equal("Cinéma", converter.Convert(Tuple.Create(category, (System.Collections.Generic.ICollection<Selberio.Core.Language>)null, Selberio.Core.Language.French)).Name);
        }

        /// <summary>
        /// Programme images (115 BEPImagingSemantics, which 095 gives each programme's poster through): on a poster
        /// server that sizes images, each allowed size gives one image, its address taken from the server's poster
        /// address when the size's own address is relative.
        /// </summary>
        [Fact]
        public void ASizingPosterServerWithRelativeSizeAddressesGivesOneImagePerSize()
        {
            var server = new Bellelin.BTA.Model.Server
            {
                Name = "Poster-Default-Adele_CPD",
                Address = "images.tv.test",
                Attributes = new System.Collections.Generic.List<Bellelin.BTA.Model.Attribute>
                {
                    new Bellelin.BTA.Model.Attribute { Name = "imageSizing", Value = "true" },
                    new Bellelin.BTA.Model.Attribute { Name = "posterPath", Value = "posters" },
                },
                AllowedSizes = new System.Collections.Generic.List<AllowedSize>
                {
                    new AllowedSize { Name = "small", Width = 300, Height = 200, URI = "/w300/" },
                    new AllowedSize { Name = "large", Width = 1280, URI = "w1280" },
                },
            };

            var images = Bellelin.TV.Media.Semantics.BEPImagingSemantics.GetImageResources(server, "a.jpg").Cast<Bellelin.TV.Media.ImageResource>().ToList();

            Assert.Equal(new Uri("http://images.tv.test/posters/w300/a.jpg"), images[0].Url);
            Assert.Equal(300u, images[0].Width);
            Assert.Equal(new Uri("http://images.tv.test/posters/w1280/a.jpg"), images[1].Url);
            Assert.Null(images[1].Height);
        }
    }
}
