/*
 * Holds the CPDTV channel ids for a user as plain strings, with the HTTP responses passed through
 * the params constructor to the base result.
 */
using System.Collections.Generic;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Services.ChannelService.Base
{
    /// <summary>
    /// Result of the <see cref="Bellelin.TV.Services.ChannelService.Base.ChannelServiceClient.GetUsersCPDTVChannelIdsAsync"/>.
    /// </summary>
    public class GetUsersCPDTVChannelIdsResult : HttpBaseResult, IGetUsersCPDTVChannelIdsResult
    {
        public GetUsersCPDTVChannelIdsResult
        (
            params HttpResponse[] httpResponses
        ) : base (httpResponses)
        {
        }

        #region IGetUsersCPDTVChannelIdsResult

        #region UsersCPDTVChannelIds

        /// <summary>
        /// Null until assigned; the ids are kept as strings, not as channel models.
        /// </summary>
        public ICollection<string> UsersCPDTVChannelIds { get; set; }

        #endregion

        #endregion
    }
}
