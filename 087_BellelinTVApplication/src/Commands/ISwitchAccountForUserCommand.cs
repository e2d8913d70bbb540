namespace Bellelin.TV.Application.Commands
{
    using System.Threading.Tasks;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;

    /// <summary>
    /// What <see cref="SwitchAccountForUserCommand"/> offers its callers (they resolve it by this interface).
    /// </summary>
    public interface ISwitchAccountForUserCommand : global::Bellelin.Core.Commands.ICommand<IAccount, Task<SwitchAccountForUser.ResponseModel>>
    {
    }
}
