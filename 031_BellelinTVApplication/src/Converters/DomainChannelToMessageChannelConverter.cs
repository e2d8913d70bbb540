using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Text;

namespace Bellelin.TV.Application.Converters
{
    /// <summary>
    /// Builds the outgoing message channel. The extra property keys below are the contract used by
    /// receivers reading the message.
    /// </summary>
    public class DomainChannelToMessageChannelConverter : IConverter<IChannel, Channel>
    {
        private const string KEY_DOMAINMODEL_CHANNEL = "DomainModel.Channel";
        private const string KEY_PROPERTY_CALLLETTERS = "CallLetters";

        private readonly IConverter<IChannel, Quality> _DomainModelChannelToMessageQualityConverter;
        private readonly IConverter<IChannel, IChannelDataModel> _DomainModelChannelToDataModelConverter;

        public DomainChannelToMessageChannelConverter(
            IConverter<IChannel, Quality> domainModelChannelToMessageQualityConverter,
            IConverter<IChannel, IChannelDataModel> domainModelChannelToDataModelConverter
        )
        {
            _DomainModelChannelToMessageQualityConverter =
                domainModelChannelToMessageQualityConverter ?? throw new ArgumentNullException(nameof(domainModelChannelToMessageQualityConverter));

            _DomainModelChannelToDataModelConverter =
                domainModelChannelToDataModelConverter ?? throw new ArgumentNullException(nameof(domainModelChannelToDataModelConverter));
        }

        /// <summary>
        /// A null channel yields null. Otherwise the channel is written with its domain object and,
        /// when available, its call letters attached.
        /// </summary>
        protected virtual Channel Convert(IChannel source)
        {
            Channel result = null;

            if (source != null)
            {
                result = new Channel()
                {
                    Id = source.Id,
                    Name = source.Name,
                    Quality = _DomainModelChannelToMessageQualityConverter.Convert(source)
                };

                // add to be able to retrieve the original source (IChannel) in case no IMS tuning happens (can't request tuning playout without the Id of the channel)
                result.OtherProperties.Add(KEY_DOMAINMODEL_CHANNEL, source);

                // add to have 'CallLetters'. BTA Live Streaming needs this to be able to tune to a channel without IMS (eg: the User just closes the console, in which case the call to Get ChannelInfo will not happen (no IMS), thus IChannel will not contain the call letters) 
                if (_DomainModelChannelToDataModelConverter.Convert(source) is BTAIntegration.Model.ChannelDataModel channelDataModel)
                {
                    result.OtherProperties.Add(KEY_PROPERTY_CALLLETTERS, channelDataModel.CallLetters);
                }
            }

            return result;
        }

        Channel IConverter<IChannel, Channel>.Convert(IChannel source) => this.Convert(source);
    }
}
