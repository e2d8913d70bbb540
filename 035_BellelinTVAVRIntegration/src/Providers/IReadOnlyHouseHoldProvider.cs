/*
 * Declares an asynchronous lookup of the current household's identifier as a string.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.AVRIntegration.Providers
{
    public interface IReadOnlyHouseHoldProvider
    {
        Task<string> GetCurrentHouseHoldId();
    }
}
