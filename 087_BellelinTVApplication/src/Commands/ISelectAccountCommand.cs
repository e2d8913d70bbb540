namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.ResponseModels;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="SelectAccountCommand"/> offers its callers (they resolve it by this interface):
    /// selects the given account. Whether an account is being switched now travels in
    /// SelectAccountInputParameters.
    /// </summary>
    public interface ISelectAccountCommand : global::Bellelin.Core.Commands.ICommand<IAccount, Task<SelectAccountResponseModel>>
    {
    }
}
