/*
 * Asynchronously fetches the items of the swim lane described by the given data.
 */
using System.Threading.Tasks;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.BTAIntegration.Services
{
    public interface ISwimLaneService
    {
        Task<GetSwimLaneItemsResult> GetSwimLaneItems(SwimLaneData swimLaneData);
    }
}
