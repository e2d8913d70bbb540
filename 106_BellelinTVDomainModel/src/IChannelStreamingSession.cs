/*
 * Streaming session bound to a single channel, exposed through Channel.
 */
namespace Bellelin.TV.DomainModel
{
	public interface IChannelStreamingSession : IStreamingSession
	{
		IChannel Channel { get; }
	}
}
