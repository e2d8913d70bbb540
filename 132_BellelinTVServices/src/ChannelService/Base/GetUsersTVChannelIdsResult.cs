/*
 * Result pairing the HTTP responses of a call with a settable collection of channel id strings
 * that starts as null.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetUsersTVChannelIdsResult : HttpBaseResult, IGetUsersTVChannelIdsResult
    {
        public GetUsersTVChannelIdsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<string> UsersTVChannelIds { get; set; }
    }
}
