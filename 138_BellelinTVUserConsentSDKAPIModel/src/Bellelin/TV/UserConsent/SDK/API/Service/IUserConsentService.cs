/*
 * Declares the three asynchronous consent operations: list an account's consents, fetch one
 * consent, and update one. Each takes an immutable request model and an optional cancellation
 * token.
 */
using Bellelin.TV.UserConsent.SDK.API.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserConsent.SDK.API.Service
{
    public interface IUserConsentService
    {
        Task<GetConsentsResponse> GetConsents(GetConsentsRequest request, CancellationToken? cancellationToken = null);
        Task<GetConsentResponse> GetConsent(GetConsentRequest request, CancellationToken? cancellationToken = null);
        Task<UpdateConsentResponse> UpdateConsent(UpdateConsentRequest request, CancellationToken? cancellationToken = null);
    }
}
