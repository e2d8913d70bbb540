/*
 * Holds a user's TV channel ids as strings; the HTTP responses that produced them are forwarded to
 * the base result.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.ChannelService.Base.ChannelServiceClient.GetUsersTVChannelIdsAsync"/>.
    /// </summary>
    public class GetUsersTVChannelIdsResult : HttpBaseResult, IGetUsersTVChannelIdsResult
    {
        /// <summary>
        /// Responses may be listed individually or passed as a single array.
        /// </summary>
        public GetUsersTVChannelIdsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetUsersTVChannelIdsResult

        #region UsersTVChannelIds

        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        public ICollection<string> UsersTVChannelIds { get; set; }

        #endregion

        #endregion
    }
}
