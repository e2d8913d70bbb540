/*
 * Device registration contract: read the current device, list all devices and the allowed maximum,
 * and register one by name, or update or unregister one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface IDeviceService
    {
        Task<IDomainModelResult<IDevice>> GetCurrent();

        Task<IDomainModelResult<ICollection<IDevice>>> GetAll();
        Task<IDomainModelResult<uint>> GetMaximumNumberAllowed();

        Task<IDomainModelResult<IDevice>> Register(string name);
        Task<IDomainModelResult<IDevice>> Update(IDevice device);
        Task<IDomainModelResult<IDevice>> Unregister(IDevice device);
    }
}
