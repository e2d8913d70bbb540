/*
 * Pairs a channel ID with the number shown to the user.
 */
namespace Bellelin.TV.DataModel
{
	public interface IChannelDisplayNumber
	{
		string ChannelId { get; }
		int DisplayNumber { get; }
	}
}
