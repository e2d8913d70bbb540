/*
 * Three values, None, SD and HD, for choosing channel quality filtering.
 */
namespace Bellelin.TV.Application.Commands
{
    public enum ChannelQualityFilter
    {
        None,

        SD,

        HD
    }
}
