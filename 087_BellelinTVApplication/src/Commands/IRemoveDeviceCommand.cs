namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.RemoveDeviceForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="RemoveDeviceCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRemoveDeviceCommand : global::Bellelin.Core.Commands.ICommand<IDevice, Task<ResponseModel>>
    {
    }
}
