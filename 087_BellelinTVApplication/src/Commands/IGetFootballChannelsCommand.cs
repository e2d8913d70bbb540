namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using JetBrains.Annotations;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser.ResponseModel;

    /// <summary>
    /// What <see cref="GetFootballChannelsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetFootballChannelsCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ResponseModel>>
    {
    }
}
