using Bellelin.Core.Conversion;
using Bellelin.TV.BOOT.SDK.Model;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// Converts a <see cref="ChannelSearchExpression"/> instance
    /// to a <see cref="IChannelSearchResultItem"/> instance
    /// </summary>
    public class ChannelSearchExpressionToChannelSearchResultItemConverter : BaseConverter<ChannelSearchExpression, IChannelSearchResultItem>
    {
        protected override IChannelSearchResultItem Convert(ChannelSearchExpression source)
        {
            // A null expression yields a null item rather than throwing, so callers mapping a list
            // may receive null entries.
            return source != null ? new ChannelSearchResultItem(source.Id) : null;
        }
    }
}
