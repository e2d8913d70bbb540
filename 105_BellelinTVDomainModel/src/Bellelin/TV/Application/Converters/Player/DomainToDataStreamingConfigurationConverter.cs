/*
 * Maps a domain streaming configuration to the data-model one by converting its DRM protocol and
 * streaming protocol enums with two injected converters and passing them to the data-model
 * constructor; a null source throws ArgumentNullException.
 */
using Bellelin.Core.Conversion;
using System;
using DomainModel = Bellelin.TV.DomainModel;
using DataModel = Bellelin.TV.DataModel;
using DomainEnum = Bellelin.TV.DomainModel.EnumTypes;
using DataModelEnum = Bellelin.TV.DataModel.Enumeration;

namespace Bellelin.TV.Application.Converters.Player
{
    public class DomainToDataStreamingConfigurationConverter : BaseConverter<DomainModel.StreamingConfiguration, DataModel.StreamingConfiguration>
    {
        protected IConverter<DomainEnum.StreamingProtocol, DataModelEnum.StreamingProtocol> StreamingProtocolConverter;
        protected IConverter<DomainEnum.DrmProtocol, DataModelEnum.DrmProtocol> DrmProtocolConverter;

        /// <summary>
        /// Both enum converters are required; a null one fails at construction rather than at the
        /// first conversion.
        /// </summary>
        public DomainToDataStreamingConfigurationConverter(IConverter<DomainEnum.StreamingProtocol, DataModelEnum.StreamingProtocol> streamingProtocolConverter
            , IConverter<DomainEnum.DrmProtocol, DataModelEnum.DrmProtocol> drmProtocolConverter
            )
        {
            StreamingProtocolConverter = streamingProtocolConverter ?? throw new ArgumentNullException(nameof(streamingProtocolConverter));
            DrmProtocolConverter = drmProtocolConverter ?? throw new ArgumentNullException(nameof(drmProtocolConverter));
        }

        protected override DataModel.StreamingConfiguration Convert(DomainModel.StreamingConfiguration source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            return new DataModel.StreamingConfiguration(DrmProtocolConverter.Convert(source.DrmProtocol), StreamingProtocolConverter.Convert(source.StreamingProtocol));
        }

    }
}
