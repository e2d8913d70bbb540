/*
 * A command that takes an IAccount and returns a task of SelectAccountResponseModel.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    #region Infrastructure

    public interface ISelectAccountCommand : ICommand<IAccount, Task<SelectAccountResponseModel>>
    {
        /// <summary>
        /// Settable state on the command instance itself, shared by every execution of that
        /// instance.
        /// </summary>
        bool IsSwitchingAccount { get; set; }
    }

    #endregion
}
