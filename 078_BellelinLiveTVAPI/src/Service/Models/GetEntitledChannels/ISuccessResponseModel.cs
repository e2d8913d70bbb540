/*
 * Successful GetEntitledChannels response, listing the channels that matched the request.
 */
using Bellelin.LiveTV.API.InformationModel;
using System.Collections.Generic;

namespace Bellelin.LiveTV.API.Service.Models.GetEntitledChannels
{
	public interface ISuccessResponseModel : IResponseModel
	{
		IEnumerable<IChannel> MatchingChannels { get; }
	}
}
