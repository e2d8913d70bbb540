namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="CancelSeriesDetailCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface ICancelSeriesDetailCommand : global::Bellelin.Core.Commands.ICommand<IAiring, Task<CancelSeriesForUser.ResponseModel>>
    {
    }
}
