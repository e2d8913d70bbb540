/*
 * Declares one asynchronous update of the current device's registration, with no return value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IUpdateDeviceRegistrationManager
    { 
        Task UpdateCurrentDeviceRegistration(CancellationToken? token = null);
    }
}
