/*
 * A device that adds asynchronous connect and disconnect operations, each returning an IResult.
 */
using System.Threading.Tasks;

namespace Bellelin.Player.API
{
    public interface IRemoteDevice : IDevice
    {
        Task<IResult> Connect();
        Task<IResult> Disconnect();
    }
}
