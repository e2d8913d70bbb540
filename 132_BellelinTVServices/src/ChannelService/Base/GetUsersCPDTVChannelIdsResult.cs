/*
 * Result holding the HTTP responses of a request and a settable collection of channel id strings,
 * which is null until a caller assigns it.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetUsersCPDTVChannelIdsResult : HttpBaseResult, IGetUsersCPDTVChannelIdsResult
    {
        public GetUsersCPDTVChannelIdsResult(params HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<string> UsersCPDTVChannelIds { get; set; }
    }
}
