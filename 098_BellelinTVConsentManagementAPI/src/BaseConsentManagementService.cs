/*
 * Adapts the consent service interface onto four protected abstract hooks. Each interface method
 * is implemented explicitly and passes its arguments unchanged to the hook of the same name,
 * returning that hook's task as is. A concrete service derives from this class and supplies the
 * hooks. Callers reach them only through an IConsentManagementService reference, because the
 * explicit members are not public on the class and the hooks are protected. No state is held here,
 * and no checks, ordering or awaiting are added between caller and hook.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.Model;

namespace Bellelin.TV.ConsentManagement.API
{
    public abstract class BaseConsentManagementService : IConsentManagementService
    {
        #region Interface

        /// <summary>
        /// Callers who omit the filter or token get the interface's defaults, both null, and these
        /// arrive here unchanged.
        /// </summary>
        Task<IEnumerable<ConsentSubjectAnswer>> IConsentManagementService.GetConsentSubjectAnswers(AccountIdentifier accountIdentifier, UseCase useCaseFilter, CancellationToken? cancellationToken)
        {
            return GetConsentSubjectAnswers(accountIdentifier, useCaseFilter, cancellationToken);
        }

        Task<ConsentSubjectAnswer> IConsentManagementService.GetConsentSubjectAnswer(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken)
        {
            return GetConsentSubjectAnswer(accountIdentifier, consentSubjectIdentifier, cancellationToken);
        }

        Task IConsentManagementService.GrantConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken)
        {
            return GrantConsent(accountIdentifier, consentSubjectIdentifier, cancellationToken);
        }

        Task IConsentManagementService.RevokeConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken)
        {
            return RevokeConsent(accountIdentifier, consentSubjectIdentifier, cancellationToken);
        }

        #endregion

        #region Protected abstract methods to implement new microservices

        protected abstract Task<IEnumerable<ConsentSubjectAnswer>> GetConsentSubjectAnswers(AccountIdentifier accountIdentifier, UseCase useCaseFilter, CancellationToken? cancellationToken);

        /// <summary>
        /// Its default token is null, the same value the interface supplies.
        /// </summary>
        protected abstract Task<ConsentSubjectAnswer> GetConsentSubjectAnswer(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken = default(CancellationToken?));

        protected abstract Task GrantConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken);

        protected abstract Task RevokeConsent(AccountIdentifier accountIdentifier, ConsentSubjectIdentifier consentSubjectIdentifier, CancellationToken? cancellationToken);

        #endregion

    }
}
