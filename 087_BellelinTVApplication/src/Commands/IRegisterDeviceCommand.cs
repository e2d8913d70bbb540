namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.RegisterCurrentDeviceForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="RegisterDeviceCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRegisterDeviceCommand : global::Bellelin.Core.Commands.ICommand<string, Task<ResponseModel>>
    {
    }
}
