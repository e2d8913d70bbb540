namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// What <see cref="GetEPGWindowCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetEPGWindowCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ResponseModel>>
    {
    }
}
