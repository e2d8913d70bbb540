namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand : global::Bellelin.Core.Commands.ICommand<GetRecordingsFilterParameters, Task<RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>
    {
    }
}
