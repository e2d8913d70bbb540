/*
 * Result of a channel lookup: the HTTP responses passed to the base class plus a settable Channels
 * collection, which stays null until assigned.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetChannelsResult : HttpBaseResult, IGetChannelsResult
    {
        public GetChannelsResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IChannelDataModel> Channels
        {
            get;
            set;
        }
    }
}
