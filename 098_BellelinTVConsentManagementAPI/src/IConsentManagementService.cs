using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.Model;
namespace Bellelin.TV.ConsentManagement.API
{
    /// <summary>
    /// Every call is scoped to one account and may be cancelled through the optional token.
    /// </summary>
    public interface IConsentManagementService
    {
        /// <summary>
        /// Get the answers to the different consents of an users account.
        /// </summary>
        /// <param name="accountIdentifier">The account for which to get consents</param>
        /// <param name="useCaseFilter">Filter to only show consents to get asked when by a specific usecase</param>
        /// <param name="cancellationToken">Cancellation token</param>
         Task<IEnumerable<ConsentSubjectAnswer>> GetConsentSubjectAnswers(AccountIdentifier accountIdentifier, UseCase useCaseFilter = null, CancellationToken? cancellationToken = null);


        /// <summary>
        /// Get the status of the specified consent
        /// </summary>
        /// <param name="accountIdentifier">The account to get consent for</param>
        /// <param name="consentSubjectIdentifier">The consent to get the status of</param>
        /// <param name="cancellationToken">The cancellation token</param>
        Task<ConsentSubjectAnswer> GetConsentSubjectAnswer(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken = null);

          
        /// <summary>
        /// Records a granted answer for the given subject on the account.
        /// </summary>
        Task GrantConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Records a revoked answer for the given subject on the account.
        /// </summary>
        Task RevokeConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken = null);
    }
}
