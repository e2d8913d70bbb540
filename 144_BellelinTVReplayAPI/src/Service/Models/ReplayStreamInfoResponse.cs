/*
 * Common abstract base for the success and error replay stream responses.
 */
namespace Bellelin.TVReplay.API.Service.Models
{
    public abstract class ReplayStreamInfoResponse
    {
    }
}
