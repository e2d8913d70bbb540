namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Commands;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.GetCurrentDeviceForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="GetCurrentDeviceCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetCurrentDeviceCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ResponseModel>>
    {
    }
}
