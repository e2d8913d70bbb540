/*
 * Builds a message-model Channel from a domain channel. Id and Name are copied, and Quality comes
 * from an injected channel-to-quality converter. The domain channel is stored in the channel's
 * OtherProperties bag under a fixed key. When an injected domain-to-data converter yields a
 * BTA-integration ChannelDataModel, its CallLetters are stored there too. A null channel produces
 * null without calling either converter.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;

namespace Bellelin.TV.Application.Converters
{
    public class DomainChannelToMessageChannelConverter : IConverter<IChannel, Channel>
    {
        /// <summary>
        /// Key under which the source domain channel is kept in OtherProperties.
        /// </summary>
        private const string KEY_DOMAINMODEL_CHANNEL = "DomainModel.Channel";

        /// <summary>
        /// Key for the call letters, which are added only when the data-model conversion yields a
        /// ChannelDataModel.
        /// </summary>
        private const string KEY_PROPERTY_CALLLETTERS = "CallLetters";

        private readonly IConverter<IChannel, Quality> _DomainModelChannelToMessageQualityConverter;

        private readonly IConverter<IChannel, IChannelDataModel> _DomainModelChannelToDataModelConverter;

        public DomainChannelToMessageChannelConverter(IConverter<IChannel, Quality> domainModelChannelToMessageQualityConverter,
                                                      IConverter<IChannel, IChannelDataModel> domainModelChannelToDataModelConverter
                                                     ) : base()
        {
            // Both converters are required; each one is checked separately so the exception names
            // the missing argument.
            if(domainModelChannelToMessageQualityConverter == null) throw new ArgumentNullException(nameof(domainModelChannelToMessageQualityConverter));
            if(domainModelChannelToDataModelConverter == null) throw new ArgumentNullException(nameof(domainModelChannelToDataModelConverter));

            _DomainModelChannelToMessageQualityConverter = domainModelChannelToMessageQualityConverter;
            _DomainModelChannelToDataModelConverter = domainModelChannelToDataModelConverter;
        }

        protected virtual Channel Convert(IChannel source)
        {
            Channel output = null;

            if (source != null)
            {
                output = new Channel
                {
                    Id = source.Id,
                    Name = source.Name,
                    Quality = _DomainModelChannelToMessageQualityConverter.Convert(source)
                };

                // Add places the source under the fixed key, so the message carries the domain
                // channel alongside the copied fields.
                output.OtherProperties.Add(KEY_DOMAINMODEL_CHANNEL, source);

                // The as cast gives null for any other IChannelDataModel implementation and also
                // for a null conversion result. In either case no call-letters entry is added.
                var dataModel = _DomainModelChannelToDataModelConverter.Convert(source) as Bellelin.TV.BTAIntegration.Model.ChannelDataModel;

                if (dataModel != null)
                {
                    output.OtherProperties.Add(KEY_PROPERTY_CALLLETTERS, dataModel.CallLetters);
                }
            }

            return output;
        }

        Channel IConverter<IChannel, Channel>.Convert(IChannel source)
        {
            return Convert(source);
        }
    }
}
