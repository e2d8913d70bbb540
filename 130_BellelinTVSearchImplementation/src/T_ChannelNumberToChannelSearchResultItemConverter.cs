using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.TV.Search.API;

namespace Bellelin.TV.Search.Implementation
{
    /// <summary>
    /// Converts a <see cref="T_ChannelNumber"/> instance
    /// to a <see cref="IChannelSearchResultItem"/> instance
    /// </summary>
    public class T_ChannelNumberToChannelSearchResultItemConverter : BaseConverter<T_ChannelNumber, IChannelSearchResultItem>
    {
        protected override IChannelSearchResultItem Convert(T_ChannelNumber source)
        {
            // A null source throws here; only a null channel reference maps to a null result.
            var id = source.ChannelReference;
            return id != null ? new ChannelSearchResultItem(id) : null;
        }
    }
}
