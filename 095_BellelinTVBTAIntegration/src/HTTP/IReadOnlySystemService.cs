/*
 * Gives asynchronous read access to the identifier of the current device.
 */
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.HTTP
{
    public interface IReadOnlySystemService
    {
        Task<string> CurrentDeviceId();
    }
}
