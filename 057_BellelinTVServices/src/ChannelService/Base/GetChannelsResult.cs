/*
 * Holds the channel data models from a channel listing alongside the HTTP responses given to the
 * base result; the channels are set after construction and are null until then.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetChannelsResult : HttpBaseResult, IGetChannelsResult
    {
        public GetChannelsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetChannelsResult

        #region Channels

        public ICollection<IChannelDataModel> Channels { get; set; }

        #endregion

        #endregion
    }
}
