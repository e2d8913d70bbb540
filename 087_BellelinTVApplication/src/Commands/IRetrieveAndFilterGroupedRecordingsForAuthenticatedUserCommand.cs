namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand : global::Bellelin.Core.Commands.ICommand<RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, Task<RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>
    {
    }
}
