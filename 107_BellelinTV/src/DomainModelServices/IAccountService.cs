/*
 * Asynchronously lists the accounts of a given user, wrapped in a domain-model result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{
    public interface IAccountService
    {
        Task<IDomainModelResult<ICollection<IAccount>>> GetAccounts(IUser user);
    }
}
