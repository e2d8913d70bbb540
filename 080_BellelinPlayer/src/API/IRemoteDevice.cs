/*
 * Device that is connected and disconnected explicitly, each call returning a result.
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
