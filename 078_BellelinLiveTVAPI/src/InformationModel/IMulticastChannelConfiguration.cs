/*
 * Gives one channel's multicast host address and its 16-bit port, which ranges from 0 to 65535.
 */
using System;

namespace Bellelin.LiveTV.API.InformationModel
{
	public interface IMulticastChannelConfiguration
	{
		ChannelIdentifier ChannelId { get; }
		string HostAddress { get; }
		UInt16 Port { get; }
	}
}
