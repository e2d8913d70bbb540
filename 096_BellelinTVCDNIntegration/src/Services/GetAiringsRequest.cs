/*
 * Describes a request for the airings of a set of channels between From and To.
 */
using System;
using System.Collections.Generic;
using Bellelin.TV.Services.AiringService;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetAiringsRequest : IGetAiringsRequest
    {
		public GetAiringsRequest(ICollection<IChannelDataModel> channels, DateTime from, DateTime to)
		{
			// Only the constructor rejects null channels; the public setter is not checked, and
			// neither is the order of From and To.
			Channels = channels ?? throw new ArgumentNullException(nameof(channels));
			From = from;
			To = to;
		}

		public ICollection<IChannelDataModel> Channels { get; set; }

		public DateTime From { get; set; }

		public DateTime To { get; set; }    
    }
}
