namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="DeleteRelatedRecordingsCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IDeleteRecordingsCommand : global::Bellelin.Core.Commands.ICommand<IRecording, Task<DeleteAllRecordingsForUser.ResponseModel>>
    {
    }
}
