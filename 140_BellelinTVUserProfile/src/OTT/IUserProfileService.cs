/*
 * Declares three asynchronous profile lookups for this namespace: two for the authenticated user,
 * one of them named as bypassing the cache, and one for a master account. Each takes a request and
 * an optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.UserProfile.OTT
{
    using IAccountRetrieveProfiles = MasterAccount.RetrieveProfiles;
    using AuthenticatedRetrieveProfiles = AuthenticatedUser.RetrieveProfiles;

    public interface IUserProfileService
    {
        Task<AuthenticatedRetrieveProfiles.IResponse> RetrieveProfilesForAuthenticatedUser(AuthenticatedRetrieveProfiles.Request request, CancellationToken? cancellationToken);

        Task<AuthenticatedRetrieveProfiles.IResponse> RetrieveProfilesForAuthenticatedUserIgnoringCache(AuthenticatedRetrieveProfiles.Request request, CancellationToken? cancellationToken);

        Task<IAccountRetrieveProfiles.IResponse> RetrieveProfilesForMasterAccount(IAccountRetrieveProfiles.Request request, CancellationToken? cancellationToken);
    }
}
