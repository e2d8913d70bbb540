/*
 * Holds a user's TV channel display numbers as IChannelDisplayNumber entries, with the HTTP
 * responses passed through to the base result.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.ChannelService.Base.ChannelServiceClient.GetUsersTVChannelDisplayNumbersAsync"/>.
    /// </summary>
    public class GetUsersTVChannelDisplayNumbersResult : HttpBaseResult, IGetUsersTVChannelDisplayNumbersResult
    {
        /// <summary>
        /// Takes zero or more responses, listed or as an array, and stores none of them in this
        /// class itself.
        /// </summary>
        public GetUsersTVChannelDisplayNumbersResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetUsersTVChannelDisplayNumbersResult

        #region UsersTVChannelDisplayNumbers

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public ICollection<IChannelDisplayNumber> UsersTVChannelDisplayNumbers { get; set; }

        #endregion

        #endregion
    }
}
