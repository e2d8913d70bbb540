/*
 * Result of GetChannelsConfiguration, listing each channel's multicast host address and port.
 */
using Bellelin.LiveTV.API.InformationModel;
using System.Collections.Generic;

namespace Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration
{
	public interface IResponseModel
	{
		IEnumerable<IMulticastChannelConfiguration> MulticastChannelConfigurations { get; }
	}
}
