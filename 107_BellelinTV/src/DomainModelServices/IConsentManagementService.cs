/*
 * Reads the consents for a chosen set of consent types and writes back one consent at a time, each
 * call cancellable through an optional token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;

namespace Bellelin.TV.DomainModelServices
{
    public interface IConsentManagementService
    {
        Task<IDomainModelResult<ICollection<IConsent>>> GetConsents(ICollection<ConsentType> types, CancellationToken? token = default(CancellationToken?));

        Task<IDomainModelResult> SetConsent(IConsent consent, CancellationToken? token = default(CancellationToken?));
    }
}
