namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.UpdateDeviceForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="UpdateDeviceCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IUpdateDeviceCommand : global::Bellelin.Core.Commands.ICommand<IDevice, Task<ResponseModel>>
    {
    }
}
