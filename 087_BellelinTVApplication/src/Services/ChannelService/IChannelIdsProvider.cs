/*
 * Supplies a collection of channel id strings asynchronously, with no cancellation token.
 */
namespace Bellelin.TV.Application.Services.ChannelService
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IChannelIdsProvider
    {
        Task<ICollection<string>> GetChannelIds();
    }
}
