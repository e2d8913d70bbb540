namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Commands;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.GetMaximumNumberOfAllowedDevicesForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="GetMaximumNumberAllowedStreamingDevicesCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetMaximumNumberAllowedStreamingDevicesCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ResponseModel>>
    {
    }
}
