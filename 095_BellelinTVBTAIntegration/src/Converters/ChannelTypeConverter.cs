/*
 * Maps a BTA channel type to the domain channel type: DTV becomes DigitalTV and MUS becomes
 * RadioChannel. Undefined and every other value map to Undefined, so an unknown type never raises
 * an error.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.BTAIntegration.Converters
{
    public class ChannelTypeConverter : BaseConverter<T_ChannelType, IChannelType>
    {
        protected override IChannelType Convert(T_ChannelType item)
        {
            if (item == T_ChannelType.Undefined)
            {
                return ChannelType.Undefined;
            }
            else if (item == T_ChannelType.DTV)
            {
                return ChannelType.DigitalTV;
            }
            else if (item == T_ChannelType.MUS)
            {
                return ChannelType.RadioChannel;
            }
            else
            {
                return ChannelType.Undefined;
            }
        }
    }
}
