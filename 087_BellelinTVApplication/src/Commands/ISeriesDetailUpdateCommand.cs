namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="SeriesDetailUpdateCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface ISeriesDetailUpdateCommand : global::Bellelin.Core.Commands.ICommand<ISeriesDetail, Task<UpdateSerieOptionsForUser.ResponseModel>>
    {
    }
}
