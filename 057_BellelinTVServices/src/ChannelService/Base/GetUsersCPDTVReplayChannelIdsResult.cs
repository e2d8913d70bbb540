/*
 * Holds a user's CPDTV replay channel ids as strings, together with the HTTP responses handed to
 * the base result by the params constructor.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.ChannelService.Base.ChannelServiceClient.GetUsersCPDTVReplayChannelIdsAsync"/>.
    /// </summary>
    public class GetUsersCPDTVReplayChannelIdsResult : HttpBaseResult, IGetUsersCPDTVReplayChannelIdsResult
    {
        /// <summary>
        /// Zero or more responses may be passed, either individually or as one array.
        /// </summary>
        public GetUsersCPDTVReplayChannelIdsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
        
        #region IGetUsersCPDTVReplayChannelIdsResult

        #region UsersCPDTVReplayChannelIds

        /// <summary>
        /// Virtual; null until assigned.
        /// </summary>
        public virtual ICollection<string> UsersCPDTVReplayChannelIds { get; set; }

        #endregion

        #endregion
    }
}
