/*
 * Links a channel id to the number it is displayed under.
 */
namespace Bellelin.TV.DataModel
{
    public interface IChannelDisplayNumber
    {
        string ChannelId { get; }
        int DisplayNumber { get; }
    }
}
