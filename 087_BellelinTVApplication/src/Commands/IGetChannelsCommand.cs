namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using JetBrains.Annotations;
    using Bellelin.Core.Providers.TaskBased;
    using static Bellelin.TV.Application.UseCases.RetrieveChannelsForUser;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveChannelsForUser.ResponseModel;

    /// <summary>
    /// What <see cref="GetChannelsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IGetChannelsCommand : global::Bellelin.Core.Commands.ICommandWithResult<Task<ResponseModel>>
    {
    }
}
