/*
 * Carries the input for an airings lookup over a time window: the channels to query plus the start
 * and end instants, implementing the airing service's request interface.
 */
using System;
using System.Collections.Generic;

using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetAiringsRequest : Bellelin.TV.Services.AiringService.IGetAiringsRequest
    {
        #region Constructor 

        public GetAiringsRequest(ICollection<IChannelDataModel> channels, DateTime from, DateTime to)
        {
            // Only channels is validated; an empty collection passes, and from and to are stored
            // as given with no ordering check between them.
            if (channels == null)
            {
                throw new ArgumentNullException(nameof(channels));
            }

            Channels = channels;
            From = from;
            To = to;
        }

        #endregion

        #region Properties

        public ICollection<IChannelDataModel> Channels { get; set; }

        public DateTime From { get; set; }

        public DateTime To { get; set; }

        #endregion
    }
}
