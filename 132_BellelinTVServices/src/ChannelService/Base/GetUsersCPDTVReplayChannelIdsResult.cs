/*
 * Result with HTTP responses and replay channel id strings; the property is virtual, so a derived
 * result can override its storage.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetUsersCPDTVReplayChannelIdsResult : HttpBaseResult, IGetUsersCPDTVReplayChannelIdsResult
    {
        public GetUsersCPDTVReplayChannelIdsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public virtual ICollection<string> UsersCPDTVReplayChannelIds { get; set; }
    }
}
