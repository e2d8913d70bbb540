/*
 * Carries the channel set for a lookup of what is airing now; unlike the windowed request it has
 * no time range.
 */
using Bellelin.TV.DataModel;
using System;
using System.Collections.Generic;
using Bellelin.TV.Services.AiringService;

namespace Bellelin.TV.CDNIntegration.Services
{
    public class GetCurrentAiringsRequest : Bellelin.TV.Services.AiringService.IGetCurrentAiringsRequest
    {
        #region Properties

        public ICollection<IChannelDataModel> Channels { get; set; }

        #endregion

        public GetCurrentAiringsRequest(ICollection<IChannelDataModel> channels)
        {
            // Null is rejected but an empty collection is accepted; this check runs only in the
            // constructor, not in the public setter.
            if (channels == null)
            {
                throw new ArgumentNullException(nameof(channels));
            }

            Channels = channels;
        }
    }
}
