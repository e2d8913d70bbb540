/*
 * Consent reading and writing: GetConsents fetches the consents for the given types and SetConsent
 * stores one consent, and both take an optional cancellation token that defaults to null.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.DataModel;
using Bellelin.TV.DataModel.EnumTypes;

namespace Bellelin.TV.Services.ConsentManagementService
{
    public interface IConsentManagementService
    {
        Task<IGetConsentsResult> GetConsents(ICollection<ConsentType> types, CancellationToken? token = null);

        Task<ISetConsentResult> SetConsent(IConsentDataModel consent, CancellationToken? token = null);
    }
}
