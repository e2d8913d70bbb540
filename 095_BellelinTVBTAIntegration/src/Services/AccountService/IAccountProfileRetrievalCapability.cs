using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.AccountService;

namespace Bellelin.TV.ServiceDefinition.AccountService
{
    /// <summary>
    /// Fetches an account profile from the backend by account id. AccountProfileRetrievalCapability implements it
    /// over the BTA account info service.
    /// </summary>
    public interface IAccountProfileRetrievalCapability
    {
        /// <summary>
        /// Gets the profile of the given type for the account with the given id.
        /// </summary>
        Task<IGetAccountProfileResult> GetAccountProfileForAccountId(ProfileType profileType, string accountId, CancellationToken? token);
    }
}
