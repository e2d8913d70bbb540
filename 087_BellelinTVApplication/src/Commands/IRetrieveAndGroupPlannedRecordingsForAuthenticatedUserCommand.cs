namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    /// <summary>
    /// What <see cref="RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand : global::Bellelin.Core.Commands.ICommand<GetRecordingsFilterParameters, Task<RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>
    {
    }
}
