using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.Services.AccountService;

namespace Bellelin.TV.ServiceDefinition.AccountService
{
    /// <summary>
    /// Retrieves the information (the profile) of an account. AccountInformationRetrievalService implements it
    /// over an <see cref="IAccountProfileRetrievalCapability"/>.
    /// </summary>
    public interface IAccountInformationRetrievalService
    {
        /// <summary>
        /// Gets the profile of the given type for the account with the given id.
        /// </summary>
        Task<IGetAccountProfileResult> GetAccountProfile(string accountId, ProfileType profileType, CancellationToken? token);
    }
}
