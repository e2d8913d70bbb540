namespace Bellelin.TV.Commands.Recording
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;

    /// <summary>
    /// What <see cref="Bellelin.TV.Application.Commands.GetRelatedRecordingsCommand"/> offers its callers (they resolve it by this interface):
    /// the recordings related to the recording with the given id.
    /// </summary>
    public interface IGetRelatedRecordingsCommand : global::Bellelin.Core.Commands.ICommand<string, Task<RetrieveRelatedRecordingsForUser.ResponseModel>>
    {
    }
}
