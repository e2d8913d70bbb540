/*
 * Maps the BTA DTV channel subtype onto the domain subtype; Football, Generic and Music carry over
 * by name, and any other value becomes Undefined instead of failing.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ChannelSubTypeConverter :
        BaseConverter<DtvChannelType, IChannelSubType>
    {
        protected override IChannelSubType Convert(DtvChannelType source)
        {
            if (source == DtvChannelType.Football) return ChannelSubType.Football;
            if (source == DtvChannelType.Generic) return ChannelSubType.Generic;
            if (source == DtvChannelType.Music) return ChannelSubType.Music;
            return ChannelSubType.Undefined;
        }
    }
}
