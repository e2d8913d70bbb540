namespace Bellelin.TV.Application.Commands
{
    using global::Bellelin.Core.Commands;
    using global::Bellelin.Core.Providers.TaskBased;
    using System.Threading;
    using System.Threading.Tasks;
    using static TV.Application.UseCases.RetrieveSeriesDetailForUser;
    using TV.DomainModel;
    using TV.DomainModelServices;
    using IAiring = global::Bellelin.TV.DomainModel.IAiring;

    /// <summary>
    /// What <see cref="RetrieveSeriesDetailCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRetrieveSeriesDetailCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<ResponseModel>>
    {
    }
}
