/*
 * Result with the HTTP responses of a call and a settable collection of channel display number
 * objects. As with the other results, success depends only on whether Error is null.
 */
using Bellelin.TV.DataModel;
using Bellelin.Core.HTTP1_1;
using System.Collections.Generic;

namespace Bellelin.TV.Services.ChannelService.Base
{
    public class GetUsersTVChannelDisplayNumbersResult : HttpBaseResult, IGetUsersTVChannelDisplayNumbersResult
    {
        public GetUsersTVChannelDisplayNumbersResult(params Bellelin.Core.HTTP1_1.HttpResponse[] httpResponses) : base(httpResponses)
        {
        }

        public ICollection<IChannelDisplayNumber> UsersTVChannelDisplayNumbers
        {
            get;
            set;
        }
    }
}
