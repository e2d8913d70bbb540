/*
 * Holds a user's CPDTV replay plus channel ids as strings; the HTTP responses go to the base
 * result and the ids are assigned after construction.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.ChannelService.Base.ChannelServiceClient.GetUsersCPDTVReplayPlusChannelIdsAsync"/>.
    /// </summary>
    public class GetUsersCPDTVReplayPlusChannelIdsResult : HttpBaseResult, IGetUsersCPDTVReplayPlusChannelIdsResult
    {
        /// <summary>
        /// Accepts any number of responses, including none, or a ready-made array.
        /// </summary>
        public GetUsersCPDTVReplayPlusChannelIdsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }
        
        #region IGetUsersCPDTVReplayPlusChannelIdsResult

        #region UsersCPDTVReplayPlusChannelIds

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public ICollection<string> UsersCPDTVReplayPlusChannelIds { get; set; }

        #endregion

        #endregion
    }
}
