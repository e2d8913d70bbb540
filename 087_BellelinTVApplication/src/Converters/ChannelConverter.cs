/*
 * Converts between channel data models and domain channels. The data-to-domain direction builds a
 * new domain Channel and hands it the three sub-converters, the boot settings service, the system
 * information provider and the current airing command. The domain-to-data direction does not build
 * anything and relies on the ConvertDecorating extension applied to the channel. The airing
 * command is a settable property, so it should be assigned before channels are converted.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.TVBootIntegration.Service;
using ChannelSubType = Bellelin.TV.DomainModel.ChannelSubType;

namespace Bellelin.TV.Application.Converters
{
    public class ChannelConverter : IConverter<IChannelDataModel, IChannel>, IConverter<IChannel, IChannelDataModel>
    {
        private readonly IConverter<DataModel.IChannelType, DomainModel.IChannelType> _ChannelTypeToDomainModelConverter;
        private readonly IConverter<DataModel.IRank, DomainModel.IRank> _RankToDomainModelConverter;
        private readonly IConverter<IChannelSubType, ChannelSubType> _ChannelSubTypeToDomainModelConverter;
        private readonly IBootConfigurationSettingsService _BootConfigurationSettingsService;

        public ChannelConverter(IConverter<DataModel.IChannelType, DomainModel.IChannelType> channelTypeToDomainModelConverter,
                                IConverter<DataModel.IRank, DomainModel.IRank> rankToDomainModelConverter,
                                IConverter<IChannelSubType, ChannelSubType> channelSubTypeToDomainModelConverter,
                                IBootConfigurationSettingsService bootConfigurationSettingsService,
                                IValueProvider<ISystemInformation> systemInformationProvider)
        {
            _ChannelTypeToDomainModelConverter = channelTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(channelTypeToDomainModelConverter));
            _RankToDomainModelConverter = rankToDomainModelConverter ?? throw new ArgumentNullException(nameof(rankToDomainModelConverter));
            _ChannelSubTypeToDomainModelConverter = channelSubTypeToDomainModelConverter ?? throw new ArgumentNullException(nameof(channelSubTypeToDomainModelConverter));
            _BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            // All five constructor dependencies are required and are checked here, unlike
            // GetCurrentAiringCommand, which is assigned later and may still be null.
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        /// <summary>
        /// Read at each conversion and passed as it stands at that moment; assigning a new command
        /// later does not change channels that were already built.
        /// </summary>
        public Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.IChannel, DomainModel.IAiring> GetCurrentAiringCommand { get; set; }

        protected virtual IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        DomainModel.IChannel IConverter<IChannelDataModel, DomainModel.IChannel>.Convert(IChannelDataModel source)
        {
            return Convert(source);
        }

        protected virtual DomainModel.IChannel Convert(IChannelDataModel source)
        {
            // Null in gives null out, so callers can convert optional channels without a check of
            // their own.
            if (source is null)
            {
                return null;
            }

            return new DomainModel.Channel(source, _ChannelTypeToDomainModelConverter, _RankToDomainModelConverter,
                                           _ChannelSubTypeToDomainModelConverter, GetCurrentAiringCommand,
                                           _BootConfigurationSettingsService, SystemInformationProvider);
        }

        IChannelDataModel IConverter<IChannel, IChannelDataModel>.Convert(IChannel source)
        {
            return Convert(source);
        }

        protected virtual IChannelDataModel Convert(IChannel source)
        {
            return source.ConvertDecorating<IChannel, IChannelDataModel>();
        }
    }
}
