#region

using System.Collections.Generic;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;

#endregion

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// This command serves as the interface for the command that can retrieve pre-filled accounts.
    /// </summary>
    public interface IGetPrefilledAccountsCommand : ICommandWithResult<GetPrefilledAccountsResponseModel>
    {
    }

    /// <summary>
    /// This command is responsible for providing the use case an implementation to retrieve the pre-filled accounts.
    /// </summary>
    public class GetPrefilledAccountsCommand : IGetPrefilledAccountsCommand
    {
        /// <summary>
        /// Holds the accounts.
        /// </summary>
        public virtual ICollection<IAccount> Accounts { get; set; }

        public bool CanExecute()
        {
            // The command is usable only once Accounts has been assigned; an empty collection
            // still counts as executable.
            return Accounts != null;
        }

        public GetPrefilledAccountsResponseModel Execute()
        {
            // Execute does not check CanExecute itself, so calling it unguarded wraps a null
            // collection.
            return new GetPrefilledAccountsResponseModel
                   {
                       Result = new DomainModelResult<ICollection<IAccount>>(Accounts)
                   };
        }
    }
}
