using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Search.API
{
    /// <summary>
    /// Searches TV channels: by (part of) their name, or by the display number the viewer types.
    /// Implemented by ChannelSearchService and decorated by InterveningChannelSearchService.
    /// </summary>
    public interface IChannelSearchService
    {
        /// <summary>
        /// Returns the channels whose name matches the given expression.
        /// </summary>
        Task<IEnumerable<IChannelSearchResultItem>> SearchChannelsByName(string expression, CancellationToken? token = null);

        /// <summary>
        /// Returns the channel that carries the given display number for the given account, or null
        /// when none does.
        /// </summary>
        Task<IChannelSearchResultItem> SearchChannelByDisplayNumber(int channelDisplayNumber, string accountId, CancellationToken? token = null);
    }
}
