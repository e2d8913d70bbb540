/*
 * Holds one shared string constant that names the radio channel type.
 */
namespace DrabeTec.Host.Common.Constants
{
    public static class ChannelConstants
    {
        public const string ChannelTypeRadio = "Radio";
    }
}
