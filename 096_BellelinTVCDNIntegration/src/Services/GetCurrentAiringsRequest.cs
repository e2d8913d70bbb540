/*
 * Request for the airings currently on the given channels; a null channel collection is rejected
 * at construction.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.DataModel;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
	public class GetCurrentAiringsRequest : IGetCurrentAiringsRequest
	{
		public ICollection<IChannelDataModel> Channels { get; set; }

		public GetCurrentAiringsRequest(ICollection<IChannelDataModel> channels)
		{
			Channels = channels ?? throw new ArgumentNullException(nameof(channels));
		}
	}
}
