/*
 * Asynchronously supplies a collection of channel ids as strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services.ChannelService
{
    public interface IChannelIdsProvider
    {
        Task<ICollection<string>> GetChannelIds();
    }
}
